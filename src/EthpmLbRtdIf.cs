/*
 * Holds one object's operational state as read-only fields and moves it to and from XML.
 * LoadFromXml fills the fields from the current element's attributes. Unknown or unparseable
 * attributes go into xtraProperty. It then builds each nested element through ClassFactory and
 * lets that element read itself. WriteXml writes the same attributes in a fixed order, then calls
 * childWriteXml for the child list, which AddChild and LoadFromXml fill. The static metadata lists
 * ten property descriptors and the class's XML and relative names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	public class EthpmLbRtdIf : ManagedObject
	{
		/// <summary>
		/// Set only by LoadFromXml and read through the protected internal ChildAction; it has no
		/// descriptor in Meta's property list.
		/// </summary>
		private string childAction;

		private uint currErrIndex;

		private ulong iod;

		private string lastErrors;

		private string modTs;

		private string operBitset;

		private string operSt;

		private string operStQual;

		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, which sets its low four bits (15 is binary
		/// 1111).
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private static Dictionary<string, int> valueMap;

		public static string[] AccessPrivilege = new string[]
		{
			"access-connectivity-l3",
			"admin",
			"fabric-connectivity-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3"
		};

		public static readonly AciPropertyMeta CurrErrIndexMeta = new AciPropertyMeta("CurrErrIndex", "currErrIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The pattern takes a comma-separated list of decimal numbers such as "12,40"; because the
		/// group is starred, an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta LastErrorsMeta = new AciPropertyMeta("LastErrors", "lastErrors", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]+,?)*", new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The pattern expects year-month-day, a T, then hours:minutes:seconds, with an optional
		/// three-digit fraction and an optional +HH:MM offset. The word "never" is listed among the
		/// alternatives.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Bracketed ranges come first, then single numbers, each optionally followed by a comma,
		/// as in "[1-4],7,9"; the empty string matches too.
		/// </summary>
		public static readonly AciPropertyMeta OperBitsetMeta = new AciPropertyMeta("OperBitset", "operBitset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"down",
			"link-up",
			"unknown",
			"up"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"admin-config-change",
			"admin-down",
			"auth-fail",
			"auth-pending",
			"bpdu-guard-err-disable",
			"cap-absent",
			"channel-admin-down",
			"channel-err-disabled",
			"channel-membership-update-in-progress",
			"defaultValue",
			"domain-max-retransmission-failure",
			"err-disabled",
			"err-disabled-ip-conflict",
			"ethernet-interface-down",
			"ethernet-link-down",
			"fail",
			"fcot-chksum-err",
			"fcot-no-present",
			"fcot-vendor-not-supported",
			"fex-sfp-invalid",
			"handshake-fail-errdisable",
			"hot-standby-in-bundle",
			"hw-fail",
			"inactive",
			"incompatible-admin-mode",
			"incompatible-admin-speed",
			"initializing",
			"interface-removed",
			"invalid-sat-fabric-if",
			"ipqos-dcbxp-compat-failure",
			"link-down",
			"link-failure",
			"link-flap-err",
			"link-up",
			"loopback-diag-failure",
			"loopback-isolation",
			"module-removed",
			"no-license",
			"non-sticky-externally-disabled",
			"none",
			"offline",
			"parent-admin-down",
			"parent-down",
			"port-channel-members-down",
			"proto-port-suspend",
			"router-mac-failure",
			"sat-fabric-if-down",
			"sat-incompat-topo",
			"sat-not-configured",
			"sdp-timeout",
			"sfp-eth-compliant-err",
			"sfp-missing",
			"sfp-speed-mismatch",
			"suspend-by-mtu",
			"suspend-by-vpc",
			"suspended",
			"suspended-by-mode",
			"suspended-by-speed",
			"suspended-due-to-minlinks",
			"suspended-due-to-no-lacp-pdus",
			"sw-fail",
			"udld-aggressive-mode-link-failed",
			"udld-empty-echo",
			"udld-neighbor-mismatch",
			"udld-tx-rx-loop",
			"udld-unidir-detected",
			"unknown",
			"up",
			"upgrade-in-progress",
			"vpc-cfg-in-progress",
			"vpc-no-response-from-peer",
			"vpc-peer-link-down",
			"vrf-unusable",
			"xcvr-auth-failed",
			"xcvr-initializing",
			"xcvr-invalid"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Status is the only ReadWrite descriptor in this class. Its pattern allows up to three of
		/// created, modified and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Binds the class to the element name ethpmLbRtdIf and the fixed relative name lbrtdif,
		/// which has no placeholders. The privilege list repeats AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EthpmLbRtdIf", "ethpmLbRtdIf", "lbrtdif", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]
		{
			"access-connectivity-l3",
			"admin",
			"fabric-connectivity-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3"
		}, new AciPropertyMeta[]
		{
			CurrErrIndexMeta,
			DnMeta,
			IodMeta,
			LastErrorsMeta,
			ModTsMeta,
			OperBitsetMeta,
			OperStMeta,
			OperStQualMeta,
			RnMeta,
			StatusMeta
		});

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public uint CurrErrIndex
		{
			get
			{
				return currErrIndex;
			}
		}

		public ulong Iod
		{
			get
			{
				return iod;
			}
		}

		public string LastErrors
		{
			get
			{
				return lastErrors;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string OperBitset
		{
			get
			{
				return operBitset;
			}
		}

		public string OperSt
		{
			get
			{
				return operSt;
			}
		}

		public string OperStQual
		{
			get
			{
				return operStQual;
			}
		}

		public EthpmLbRtdIf()
		{
		}

		/// <summary>
		/// pMo is dereferenced, so it must not be null. The parent link is set first, and only then
		/// is this object added to pMo.
		/// </summary>
		public EthpmLbRtdIf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites the whole mask instead of OR-ing into it, so any bits set earlier are
		/// replaced by FLD_MASK0.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Only appends mo to child; unlike the parenting constructor, it sets no parent link on
		/// mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ethpmLbRtdIf", option);
		}

		/// <summary>
		/// With Dirty on a clean object, nothing is written. Every attribute below is guarded by
		/// option == All, so any other option writes a bare element whose content comes only from
		/// childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			// Attributes go out in alphabetical order, which puts dn before rn; LoadFromXml needs
			// dn first when it derives an empty rn from dn.
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("currErrIndex", XmlConvert.ToString(currErrIndex));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("iod", XmlConvert.ToString(iod));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastErrors", lastErrors);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operBitset", operBitset);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operSt", operSt);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operStQual", operStQual);
			}

			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, the regex removes the longest prefix that ends
				// in a slash outside square brackets. The balancing group d counts open brackets,
				// and the conditional rejects a slash while any bracket is open. For example,
				// "sys/a/[x/y]" gives "[x/y]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			// Children are written after every attribute and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty;

			// This must be captured before MoveToNextAttribute, because IsEmptyElement reports
			// false once the reader sits on an attribute.
			isEmpty = r.IsEmptyElement;

			// The same handle is set here and passed on to every child at the end.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				// If a conversion throws, the field keeps its earlier value and the catch stores
				// the raw text instead. For example, currErrIndex="-1" makes ToUInt32 throw.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;

							break;

						case "currErrIndex":
							currErrIndex = XmlConvert.ToUInt32(r.Value);

							break;

						case "dn":
							dn = r.Value;

							break;

						case "iod":
							iod = XmlConvert.ToUInt64(r.Value);

							break;

						case "lastErrors":
							lastErrors = r.Value;

							break;

						case "modTs":
							modTs = r.Value;

							break;

						case "operBitset":
							operBitset = r.Value;

							break;

						case "operSt":
							operSt = r.Value;

							break;

						case "operStQual":
							operStQual = r.Value;

							break;

						case "rn":
							// The dn fallback works only if dn came earlier among the attributes;
							// otherwise dn still holds whatever it held before this load.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

							break;

						case "status":
							status = r.Value;

							break;

						default:

							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

							break;
					}
				}
				catch (System.Exception)
				{
					// Also reached when Add fails for an unknown name, so the raw value is still
					// stored, keyed by Utils.FirstCharUpper of the attribute name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children and no end tag to consume, so the method returns
			// with the reader still on its last attribute.
			if (isEmpty)
			{
				return;
			}

			// Reads until this element's end tag and leaves the reader there; text and other
			// non-element nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The loop relies on each child's LoadFromXml leaving the reader at that child's
				// own end tag, as this method does; the next Read then moves past it.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its
				// LoadFromXml throws.
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// string.Format with no placeholders returns the text unchanged, so this always yields
			// the literal "None".
			return string.Format("None");
		}
	}
}
