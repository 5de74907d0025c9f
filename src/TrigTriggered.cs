/*
 * Models a managed object named by a numeric id, with read-only state such as job count,
 * operational state and order, and moves it to and from XML. LoadFromXml fills the fields from an
 * element's attributes, keeps unknown or unparsable attributes in xtraProperty, and loads child
 * elements recursively through ClassFactory. WriteXml writes the same attributes in alphabetical
 * order. The WriteXmlOption filters them, and for the Dirty option so do the bits in dirtyMask0,
 * which MarkDirty and the TrId setter raise. The static meta fields describe each property and the
 * naming pattern that MakeRn follows.
 */
namespace Calranex.Aci
{
	using System;
	using System.Collections.Generic;
	using System.Xml;

	public class TrigTriggered : ManagedObject
	{
		public TrigTriggered()
		{
		}

		/// <summary>
		/// Links the new object to pMo both ways: the parent is set first, then pMo registers the
		/// object. A null pMo fails on the registration call.
		/// </summary>
		public TrigTriggered(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Raises all five dirty bits at once (31 = 1+2+4+8+16), so a later Dirty write emits dn,
		/// rn, status, trId and the extra properties.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string JobCount
		{
			get
			{
				return this.jobCount;
			}
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string OperState
		{
			get
			{
				return this.operState;
			}
		}

		public uint Order
		{
			get
			{
				return this.order;
			}
		}

		public string TrDn
		{
			get
			{
				return this.trDn;
			}
		}

		public uint TrId
		{
			get
			{
				return this.trId;
			}

			// Setting the naming id raises bit 16 before storing the value, so a Dirty write
			// includes trId even when nothing else changed.
			set
			{
				this.dirtyMask0 |= FLD_MASK0_TRID;
				this.trId = value;
			}
		}

		public ushort Uid
		{
			get
			{
				return this.uid;
			}
		}

		/// <summary>
		/// Only appends to the child list; unlike the parenting constructor, it sets no parent
		/// link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "trigTriggered", option);
		}

		/// <summary>
		/// Under the Dirty option, an object for which IsDirty reports false writes nothing, not
		/// even an empty element. Attributes guarded by option == All appear only in a full write.
		/// Those guarded by option != Dirty appear for every other option, and under Dirty only
		/// when their bit in dirtyMask0 is set.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U) != 0)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("jobCount", this.jobCount);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("operState", this.operState);
			}

			// Skipped when the loaded value failed to parse and was kept in xtraProperty, so the
			// raw text is written once, by the extra-property loop, rather than twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Order"))
			{
				w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2U) != 0)
			{
				// When rn is empty, the last segment of dn is written instead. The pattern tracks
				// square-bracket depth and strips everything up to the last slash outside
				// brackets, so "topology/pod-1/node-101/sys/trig-7" gives "trig-7" and "a/x-[b/c]"
				// gives "x-[b/c]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4U) != 0)
			{
				w.WriteAttributeString("status", this.status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("trDn", this.trDn);
			}

			if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TRID) != 0) && !xtraProperty.ContainsKey("TrId"))
			{
				w.WriteAttributeString("trId", System.Xml.XmlConvert.ToString(this.trId));
			}

			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
			}

			if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8U) != 0)
			{
				// Keys had their first letter raised on load, so lowering it restores the
				// attribute name as it was read.
				foreach (var p in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(p), this.xtraProperty[p]);
				}
			}

			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes, because IsEmptyElement is only
			// meaningful while the reader sits on the element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// A failed conversion in any case lands in the catch and keeps the raw text as
					// an extra property. Examples are "abc" or "-1" for order, trId or uid.
					switch (r.Name.ToString())
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "jobCount":
							this.jobCount = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "operState":
							this.operState = r.Value;
							break;
						case "order":
							this.order = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "rn":
							// Deriving rn from dn here only works if dn came earlier in the
							// attribute list; otherwise an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "trDn":
							this.trDn = r.Value;
							break;
						case "trId":
							this.trId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "uid":
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept so they can be written back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name.ToString()), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Also reached when Add meets a key already present; the indexer then
					// overwrites the value instead of throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name.ToString())] = r.Value;
				}
			}

			if (isEmptyElement)
			{
				return;
			}

			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element. Text, comment and whitespace nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType != System.Xml.XmlNodeType.Element)
				{
					continue;
				}

				AciBase _ChildMo = ClassFactory.CreateObject(r.Name.ToString());
				child.Add(_ChildMo);
				_ChildMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Builds the relative name from the naming id; trId 7 gives "trig-7", which matches
			// the "trig-{trId}" pattern in Meta.
			return string.Format("trig-{0}", this.trId.ToString());
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// Each property meta records the property name, its XML attribute name, its CLR type and
		/// its access kind. TrId is the only Naming property here and Status the only ReadWrite
		/// one.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta JobCountMeta = new AciPropertyMeta("JobCount", "jobCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"failed",
			"in-progress",
			"pending",
			"triggered"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta("Order", "order", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta TrDnMeta = new AciPropertyMeta("TrDn", "trDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta TrIdMeta = new AciPropertyMeta("TrId", "trId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Ties the class to the element name "trigTriggered", the rn pattern, the "admin"
		/// privilege and the list of property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TrigTriggered", "trigTriggered", "trig-{trId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]
		{
		}, new string[]
		{
			"admin"
		}, new AciPropertyMeta[]
		{
		DnMeta, JobCountMeta, LcOwnMeta, ModTsMeta, OperStateMeta, OrderMeta, RnMeta, StatusMeta, TrDnMeta, TrIdMeta, UidMeta
		});

		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// The five dirty bits are 1 dn, 2 rn, 4 status, 8 extra properties and 16 trId.
		/// </summary>
		private const uint FLD_MASK0 = 31;

		private const uint FLD_MASK0_TRID = 16;

		private string childAction;

		private string jobCount;

		private string lcOwn;

		private string modTs;

		private string operState;

		private uint order;

		private string trDn;

		private uint trId;

		private ushort uid;

		private static Dictionary<string, int> propertyIndex;
	}
}
