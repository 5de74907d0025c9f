/*
 * Holds one module's state as read-only fields, named by its id, and moves that state to and from
 * XML. LoadFromXml reads each attribute into its field, with XmlConvert for numeric ones, and puts
 * unknown or unparseable ones into xtraProperty. It then creates each nested element through
 * ClassFactory and lets it read itself. WriteXml writes the same attributes alphabetically, then
 * hands the child list to childWriteXml. MakeRn and MakePDn build the relative and parent names
 * from id and a fixed path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	public class EthpmModule : ManagedObject
	{
		private string cfgdPorts;

		private string childAction;

		private uint flags;

		/// <summary>
		/// A byte, so only 0–255 can be loaded; it is the naming value MakeRn turns into
		/// "module-{id}".
		/// </summary>
		private byte id;

		/// <summary>
		/// Kept as text, not parsed into a bool; the descriptor lists yes, no, true and false as
		/// accepted words.
		/// </summary>
		private string isOffline;

		private uint lcNodeAddress;

		private string modTs;

		private string moduleType;

		private uint numPortTypes;

		private ushort portCfgSap;

		private byte runtimeNumPorts;

		private string runtimePorts;

		private ushort swCardId;

		/// <summary>
		/// MarkDirty copies this into dirtyMask0, which sets its low four bits (binary 1111).
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private static Dictionary<string, int> valueMap;

		public static string[] AccessPrivilege = new string[]
		{
			"admin"
		};

		/// <summary>
		/// Same pattern as runtimePorts: bracketed ranges and then single numbers, such as
		/// "[1-8],12", or empty.
		/// </summary>
		public static readonly AciPropertyMeta CfgdPortsMeta = new AciPropertyMeta("CfgdPorts", "cfgdPorts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The only descriptor with Naming access; its value fills the {id} slot in Meta's relative
		/// name template.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta IsOfflineMeta = new AciPropertyMeta("IsOffline", "isOffline", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"false",
			"no",
			"true",
			"yes"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta LcNodeAddressMeta = new AciPropertyMeta("LcNodeAddress", "lcNodeAddress", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The pattern expects year-month-day T hours:minutes:seconds, with an optional three-digit
		/// fraction and an optional +HH:MM offset; "never" is among the listed alternatives.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta ModuleTypeMeta = new AciPropertyMeta("ModuleType", "moduleType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
		{
			"defaultValue",
			"lc",
			"sup"
		}, new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta NumPortTypesMeta = new AciPropertyMeta("NumPortTypes", "numPortTypes", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta PortCfgSapMeta = new AciPropertyMeta("PortCfgSap", "portCfgSap", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RuntimeNumPortsMeta = new AciPropertyMeta("RuntimeNumPorts", "runtimeNumPorts", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta RuntimePortsMeta = new AciPropertyMeta("RuntimePorts", "runtimePorts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Status is the only ReadWrite descriptor here; its pattern allows up to three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});

		public static readonly AciPropertyMeta SwCardIdMeta = new AciPropertyMeta("SwCardId", "swCardId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// The relative name template "module-{id}" matches what MakeRn builds, and admin is the
		/// only listed privilege. childAction has no descriptor among the fifteen.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EthpmModule", "ethpmModule", "module-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]
		{
			"admin"
		}, new AciPropertyMeta[]
		{
			CfgdPortsMeta,
			DnMeta,
			FlagsMeta,
			IdMeta,
			IsOfflineMeta,
			LcNodeAddressMeta,
			ModTsMeta,
			ModuleTypeMeta,
			NumPortTypesMeta,
			PortCfgSapMeta,
			RnMeta,
			RuntimeNumPortsMeta,
			RuntimePortsMeta,
			StatusMeta,
			SwCardIdMeta
		});

		public string CfgdPorts
		{
			get
			{
				return cfgdPorts;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public uint Flags
		{
			get
			{
				return flags;
			}
		}

		public byte Id
		{
			get
			{
				return id;
			}
		}

		public string IsOffline
		{
			get
			{
				return isOffline;
			}
		}

		public uint LcNodeAddress
		{
			get
			{
				return lcNodeAddress;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		public string ModuleType
		{
			get
			{
				return moduleType;
			}
		}

		public uint NumPortTypes
		{
			get
			{
				return numPortTypes;
			}
		}

		public ushort PortCfgSap
		{
			get
			{
				return portCfgSap;
			}
		}

		public byte RuntimeNumPorts
		{
			get
			{
				return runtimeNumPorts;
			}
		}

		public string RuntimePorts
		{
			get
			{
				return runtimePorts;
			}
		}

		public ushort SwCardId
		{
			get
			{
				return swCardId;
			}
		}

		public EthpmModule()
		{
		}

		/// <summary>
		/// pMo must not be null, since it is dereferenced. The parent link is set before the object
		/// is added to pMo's list.
		/// </summary>
		public EthpmModule(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces the whole mask rather than adding bits to it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Appends to child without setting mo's parent, unlike the parenting constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "ethpmModule", option);
		}

		/// <summary>
		/// With Dirty on a clean object, nothing is written. Every attribute is guarded by option
		/// == All, so any other option writes only the element, plus whatever childWriteXml adds.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			// Attributes follow in alphabetical order, which places dn before rn so that
			// LoadFromXml can derive an empty rn from dn.
			w.WriteStartElement(localName);

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cfgdPorts", cfgdPorts);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("flags", XmlConvert.ToString(flags));
			}

			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes the byte as plain decimal text, which LoadFromXml reads back
				// with ToByte.
				w.WriteAttributeString("id", XmlConvert.ToString(id));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("isOffline", isOffline);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcNodeAddress", XmlConvert.ToString(lcNodeAddress));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("moduleType", moduleType);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("numPortTypes", XmlConvert.ToString(numPortTypes));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("portCfgSap", XmlConvert.ToString(portCfgSap));
			}

			if (option == WriteXmlOption.All)
			{
				// An empty rn with a set dn is replaced by dn minus its longest prefix ending in a
				// slash outside square brackets. For example, "sys/ethpm/inst/module-3" gives
				// "module-3".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("runtimeNumPorts", XmlConvert.ToString(runtimeNumPorts));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("runtimePorts", runtimePorts);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("swCardId", XmlConvert.ToString(swCardId));
			}

			// Children are written inside this element, after all attributes and before the end
			// tag.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty;

			// Read before moving to attributes, because IsEmptyElement is false once the reader is
			// positioned on an attribute.
			isEmpty = r.IsEmptyElement;

			// Set before any attribute is read; the same handle is passed to every child created
			// below.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute())
			{
				// A failed conversion leaves the field unchanged and jumps to the catch. For
				// example, id="300" overflows a byte, so id keeps its earlier value and the text
				// "300" is stored in xtraProperty.
				try
				{
					switch (r.Name)
					{
						case "cfgdPorts":
							cfgdPorts = r.Value;

							break;

						case "childAction":
							childAction = r.Value;

							break;

						case "dn":
							dn = r.Value;

							break;

						case "flags":
							flags = XmlConvert.ToUInt32(r.Value);

							break;

						case "id":
							// Accepts only 0–255; larger or negative text throws and is handled by
							// the catch.
							id = XmlConvert.ToByte(r.Value);

							break;

						case "isOffline":
							isOffline = r.Value;

							break;

						case "lcNodeAddress":
							lcNodeAddress = XmlConvert.ToUInt32(r.Value);

							break;

						case "modTs":
							modTs = r.Value;

							break;

						case "moduleType":
							moduleType = r.Value;

							break;

						case "numPortTypes":
							numPortTypes = XmlConvert.ToUInt32(r.Value);

							break;

						case "portCfgSap":
							portCfgSap = XmlConvert.ToUInt16(r.Value);

							break;

						case "rn":
							// The dn fallback needs dn to appear earlier in the attribute list;
							// otherwise dn still holds its earlier value and the empty rn is kept.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

							break;

						case "runtimeNumPorts":
							runtimeNumPorts = XmlConvert.ToByte(r.Value);

							break;

						case "runtimePorts":
							runtimePorts = r.Value;

							break;

						case "status":
							status = r.Value;

							break;

						case "swCardId":
							swCardId = XmlConvert.ToUInt16(r.Value);

							break;

						// An unrecognised attribute goes to xtraProperty.
						default:

							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

							break;
					}
				}
				catch (System.Exception)
				{
					// Stores the raw text by indexer under Utils.FirstCharUpper of the name. This
					// also covers an unknown name whose Add call threw.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no children or end tag, so the method stops here with the
			// reader on the last attribute.
			if (isEmpty)
			{
				return;
			}

			// Stops at this element's end tag and leaves the reader on it; nodes that are not
			// elements, such as whitespace or text, are skipped.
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

				// Each nested element is created from its tag name and added before it loads. The
				// loop then relies on the child stopping at its own end tag, as this method does.
				AciBase childObject = ClassFactory.CreateObject(r.Name);
				child.Add(childObject);
				childObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Uses the same template as Meta; for id 3 it returns "module-3".
			return string.Format("module-{0}", id.ToString());
		}

		public string MakePDn()
		{
			// Always the fixed path "sys/ethpm/inst". Joined with MakeRn's result, it gives a dn
			// such as "sys/ethpm/inst/module-3", which the rn regex reduces back to "module-3".
			return string.Format("sys/ethpm/inst");
		}
	}
}
