/*
 * Maps one `dbgexpRsData` element to and from XML. It carries read-only details received from the
 * other side (states, target class and type, owner, timestamps) and a writable target `tDn`, plus
 * the base-class `dn`, `rn`, `status`, extra attributes and child objects. `LoadFromXml` fills
 * fields from attributes, keeps unknown or unconvertible ones as raw text in `xtraProperty`, and
 * then loads child elements through `ClassFactory`. `WriteXml` writes everything with the All
 * option, but in Dirty mode only the groups flagged in `dirtyMask0`, which the `TDn` setter and
 * `MarkDirty` set. The metadata registers a fixed relative name, "rsdata".
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class DbgexpRsData : ManagedObject
	{
		// childAction
		private string childAction;
		// forceResolve
		private string forceResolve;
		// lcOwn
		private string lcOwn;
		// modTs
		private string modTs;
		// monPolDn
		private string monPolDn;
		// rType
		private string rType;
		// state
		private string state;
		// stateQual
		private string stateQual;
		// tCl
		private string tCl;
		// tDn
		private const uint FLD_MASK0_TDN = 0x10u;
		/// <summary>
		/// `tDn` is the only field here with a public setter, and it is tracked by bit 0x10 of
		/// `dirtyMask0`.
		/// </summary>
		private string tDn;
		// tType
		private string tType;
		// uid
		private ushort uid;

		/// <summary>
		/// Bits 0x01 to 0x10 map to `dn`, `rn`, `status`, extra properties and `tDn`, which are
		/// exactly the bits `WriteXml` tests.
		/// </summary>
		private const uint FLD_MASK0 = 0x1f;
		/// <summary>
		/// After this call, a Dirty-mode write sends `dn`, `rn`, `status`, `tDn` and all extra
		/// properties, though the All-only read-only fields are still left out.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public DbgexpRsData() {}
		/// <summary>
		/// The parent is set on this object before it is added to the parent's collection, so both
		/// directions of the link are in place.
		/// </summary>
		public DbgexpRsData(ManagedObject pMo) {  SetParentManagedObject(pMo); pMo.AddManagedObject(this);}

        protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string ForceResolve
		{
			get
			{
				return forceResolve;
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
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		public string RType
		{
			get
			{
				return rType;
			}
		}
		public string State
		{
			get
			{
				return state;
			}
		}
		public string StateQual
		{
			get
			{
				return stateQual;
			}
		}
		public string TCl
		{
			get
			{
				return tCl;
			}
		}
		public string TDn
		{
			get
			{
				return tDn;
			}

			// The bit is set on every assignment, whether or not the value changed, so a
			// Dirty-mode write always includes the target after it is set.
			set
			{
				dirtyMask0 |= FLD_MASK0_TDN;
				tDn = value;
			}
		}
		public string TType
		{
			get
			{
				return tType;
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
			WriteXml(w, "dbgexpRsData", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Skipping here avoids an empty element in Dirty mode; because of this, children of a
			// clean object are not written either, even if they are dirty.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// `childAction`, `forceResolve`, `lcOwn`, `modTs`, `monPolDn`, `rType`, `state`,
			// `stateQual`, `tCl`, `tType` and `uid` appear only with the All option, since no
			// dirty bit covers them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// This is the pattern for masked attributes: they are written unless the option is
			// Dirty, and in Dirty mode only if their bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", forceResolve);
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
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", rType);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
			{
				// An empty `rn` with a known `dn` is written as the part of `dn` after its last
				// slash outside square brackets. For example, `uni/tn-a/rsdata` gives `rsdata`,
				// while a slash inside `[...]` is kept as part of the name.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", state);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", stateQual);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}
			// Uses the named bit 0x10, so a Dirty-mode write after setting `TDn` includes the
			// target.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
			{
				w.WriteAttributeString("tDn", tDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", tType);
			}
			// When "Uid" is among the extra properties, the raw text there stands in for `uid`,
			// and writing both would repeat the attribute name.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			}
			// All extra properties share one dirty bit, so in Dirty mode they are written all
			// together or not at all.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (string k in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
				}
			}
			// Children follow the attributes and are passed the same option, so in Dirty mode each
			// child applies its own dirty check.
			childWriteXml(w, option);

			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, because once the reader moves onto an attribute `IsEmptyElement`
			// describes that attribute node and returns false.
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
					case "dn":
						dn = r.Value;
						break;
					case "forceResolve":
						forceResolve = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "monPolDn":
						monPolDn = r.Value;
						break;
					case "rType":
						rType = r.Value;
						break;
					case "rn":
						// The `dn` fallback only works if `dn` appeared earlier among the
						// attributes; if `rn` comes first, an empty `rn` stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":
						state = r.Value;
						break;
					case "stateQual":
						stateQual = r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "tCl":
						tCl = r.Value;
						break;
					case "tDn":
						tDn = r.Value;
						break;
					case "tType":
						tType = r.Value;
						break;
					case "uid":
						// A value outside 0 to 65535 or one that is not numeric throws here; the
						// catch then stores the text, and `uid` keeps its earlier value.
						uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						{
							// Names not listed above are kept with their first letter raised, and
							// `WriteXml` lowers them again to write them back.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
				}
				}
				catch
                {
                    // Whatever failed, whether a conversion or the `Add`, the value is stored by
                    // indexer assignment, so a repeated name replaces the earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reading stops at the first end element at this level; each nested element is
			// consumed fully by its child's `LoadFromXml`.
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
				// The child's class is chosen from the element name, and the child is added before
				// loading so that the order of `child` matches the document.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Of all these properties, only `Status` and `TDn` are marked ReadWrite, which matches the
		/// `TDn` setter and `status` being the only other attribute with a dirty bit.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgexpTechSupDataCont","defaultValue","unspecified"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The bounds 0 and 256 take the same positions as in `Dn`, `MonPolDn` and `Rn`, the other
		/// properties that hold names.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

		// Deployment Meta
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpRsData", "dbgexpRsData", "rsdata", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
		/// <summary>
		/// Repeats the "admin" privilege given in `Meta`.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		

		/// <summary>
		/// Returns the constant text "None" and reads no field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
