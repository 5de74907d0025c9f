/*
 * Models a read-only bank object named by its type. Its XML load follows the same
 * attribute-and-child pattern as the other managed objects, but it writes its own attributes only
 * in a full write. LoadFromXml fills fields from attributes, keeps unknown ones in xtraProperty
 * and loads child elements through ClassFactory. WriteXml emits childAction, dn, modTs, rn, status
 * and type in that order, followed by the children.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;

	public class TunnelBank : ManagedObject
	{
		public TunnelBank()
		{
		}

		public TunnelBank(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// 15 raises the four low bits (1+2+4+8); this class has no setter that raises any other
		/// bit.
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

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string Type
		{
			get
			{
				return this.type;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "tunnelBank", option);
		}

		/// <summary>
		/// Every attribute here is guarded by option == All. Any other option that gets past the
		/// dirty check writes the element with only its children.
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

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			if (option == WriteXmlOption.All)
			{
				// An empty rn falls back to the last top-level segment of dn;
				// "topology/pod-1/node-101/sys/bank-even" gives "bank-even".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("type", this.type);
			}

			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before attribute navigation, since IsEmptyElement only reports correctly on the
			// element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name.ToString())
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// Only derives from dn if the dn attribute came before rn.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;
						default:
							// Unknown attributes are kept with their first letter raised.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name.ToString()), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// None of the known cases converts values, so the usual way here is Add
					// rejecting a key already present; the indexer then overwrites it.
					xtraProperty[Utils.FirstCharUpper(r.Name.ToString())] = r.Value;
				}
			}

			if (isEmptyElement)
			{
				return;
			}

			// Each child element is created by name and loads its own subtree; the first
			// EndElement seen here closes this bank.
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
			// The type value names the bank, e.g. "even" gives "bank-even", which matches the
			// "bank-{type}" pattern in Meta.
			return string.Format("bank-{0}", this.type);
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
		{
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

		/// <summary>
		/// Marks type as the Naming property and lists the constants "Odd", "defaultValue" and
		/// "even" for it.
		/// </summary>
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
		{
			"Odd",
			"defaultValue",
			"even"
		}, new string[]
		{
			"0-4294967295"
		});

		/// <summary>
		/// Declares the object OutputOnly, names TunnelEgrTep and TunnelIngrTep in its class list,
		/// and gives the same four privileges as AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("TunnelBank", "tunnelBank", "bank-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
		{
		"TunnelEgrTep",
		"TunnelIngrTep"
		}, new string[]
		{
		"access-connectivity-l3",
		"admin",
		"fabric-connectivity-l3",
		"tenant-connectivity-l3"
		}, new AciPropertyMeta[]
		{
		DnMeta, ModTsMeta, RnMeta, StatusMeta, TypeMeta
		});

		public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3" };

		private const uint FLD_MASK0 = 15;

		private string childAction;

		private string modTs;

		private string type;
	}
}
