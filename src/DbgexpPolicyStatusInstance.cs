/*
 * Maps one `dbgexpPolicyStatusInstance` element to and from XML, keeping the typed fields, the
 * base-class `dn`/`rn`/`status` values, unrecognised attributes in `xtraProperty`, and nested
 * child objects. `LoadFromXml` fills the fields from attributes, then builds each child element
 * through `ClassFactory` and lets that child read its own subtree. `WriteXml` emits the same
 * attributes back, and `dirtyMask0` decides which ones a Dirty-mode write includes. The setter of
 * `CollectionTime` and `MarkDirty` set bits in that mask, and `MakeRn` derives the relative name
 * from `collectionTime`.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class DbgexpPolicyStatusInstance : ManagedObject
	{
		// childAction
		private string childAction;
		// collectionTime
		private const uint FLD_MASK0_COLLECTIONTIME = 0x10u;
		/// <summary>
		/// `collectionTime` names the instance through `MakeRn`, and it is the only typed field
		/// whose change is tracked, using bit 0x10 of `dirtyMask0`.
		/// </summary>
		private string collectionTime;
		// lcOwn
		private string lcOwn;
		// modTs
		private string modTs;
		// polInstStatus
		private string polInstStatus;
		// uid
		private ushort uid;

		/// <summary>
		/// Covers bits 0x01 to 0x10, which are every bit `WriteXml` tests: 0x01 `dn`, 0x02 `rn`,
		/// 0x04 `status`, 0x08 extra properties, 0x10 `collectionTime`.
		/// </summary>
		private const uint FLD_MASK0 = 0x1f;
		/// <summary>
		/// Marks all five tracked groups at once, so a following Dirty-mode write emits `dn`, `rn`,
		/// `status`, `collectionTime` and every extra property.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public DbgexpPolicyStatusInstance() {}
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object registers itself with
		/// that parent.
		/// </summary>
		public DbgexpPolicyStatusInstance(ManagedObject pMo) {  SetParentManagedObject(pMo); pMo.AddManagedObject(this);}

        protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string CollectionTime
		{
			get
			{
				return collectionTime;
			}

			// Setting the bit before storing means a later Dirty-mode write includes
			// `collectionTime` even if the value assigned is unchanged.
			set
			{
				dirtyMask0 |= FLD_MASK0_COLLECTIONTIME;
				collectionTime = value;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string PolInstStatus
		{
			get
			{
				return polInstStatus;
			}
		}
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpPolicyStatusInstance", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with no dirty state writes nothing at all, not even its
			// element or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Read-only attributes are written only with the All option; masked attributes are
			// written with any option except Dirty, and in Dirty mode only when their bit is set.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COLLECTIONTIME) != 0)
			{
				w.WriteAttributeString("collectionTime", collectionTime);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("polInstStatus", polInstStatus);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
			{
				// An empty `rn` is rebuilt from `dn` by removing everything up to the last slash
				// that lies outside square brackets, with balanced brackets tracked by the `d`
				// group. For example, `uni/a/inst-[x/y]` gives `inst-[x/y]`, because the slash
				// inside the brackets cannot end the match.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			// If the `uid` text failed to convert on load, it sits in `xtraProperty` under "Uid"
			// and is written by the extra-property loop, so the typed value is skipped to avoid a
			// second `uid` attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				// Keys were stored with their first letter raised on load, and they are lowered
				// here to give attribute names again.
				foreach (string k in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
				}
			}
			// Children must be written after all attributes and before the end tag, since an
			// `XmlWriter` cannot add attributes once child content starts.
			childWriteXml(w, option);

			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because `IsEmptyElement` reports false while
			// the reader sits on an attribute node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "collectionTime":
						collectionTime = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "polInstStatus":
						polInstStatus = r.Value;
						break;
					case "rn":
						// Falls back to `dn` only if `dn` came earlier in the attribute order;
						// otherwise `dn` is still empty and the empty value is kept.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// Throws on text that is not a number in the range 0 to 65535; the catch
						// below then keeps the raw text.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						{
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}
				}
				catch
                {
                    // Any failing attribute is kept as raw text, and assigning through the indexer
                    // overwrites an existing key instead of adding a second one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			if (isEmptyElement)
			{
				return;
			}
			// Each child's own `LoadFromXml` consumes its subtree, so the first end element met at
			// this level closes this object.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element's local name selects the class to build, and the child is added
				// before loading so it keeps document order.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		// Naming properties.
		public static readonly AciPropertyMeta CollectionTimeMeta = new AciPropertyMeta("CollectionTime", "collectionTime", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

		/// <summary>
		/// `Dn` and `Rn` both carry the bounds 0 and 256 in the same positions, and each property
		/// here lists the same single range string.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PolInstStatusMeta = new AciPropertyMeta("PolInstStatus", "polInstStatus", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","failed","oldTracker","pending","preInit","success","timedOut"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		// Deployment Meta
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpPolicyStatusInstance", "dbgexpPolicyStatusInstance", "inst-{collectionTime}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgexpCoreStatus", "DbgexpTechSupStatus", "FaultCounts", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {CollectionTimeMeta, DnMeta, LcOwnMeta, ModTsMeta, PolInstStatusMeta, RnMeta, StatusMeta, UidMeta});
		/// <summary>
		/// Holds the same single privilege, "admin", that is given to `Meta`.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		

		/// <summary>
		/// Builds the same form as the "inst-{collectionTime}" template in `Meta`; a null
		/// `collectionTime` yields just "inst-".
		/// </summary>
		public override string MakeRn()
		{
			 return string.Format("inst-{0}", collectionTime);
		}
		/// <summary>
		/// Gives back the fixed text "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
