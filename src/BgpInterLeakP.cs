/*
 * Represents one bgpInterLeakP object whose properties have getters only. LoadFromXml is the only
 * code here that sets them. Loading maps known attributes to fields, keeps unknown or unparsable
 * ones in xtraProperty, and builds a ClassFactory object for each child element. WriteXml emits
 * every attribute only under WriteXmlOption.All, so in Dirty mode no attribute of this object is
 * written. The rn joins the two Naming properties, proto and inst.
 */
using System;
using System.Collections.Generic;
using System.Linq;
 using System.Xml;

namespace Calranex.Aci {
	public class BgpInterLeakP : ManagedObject {
		#region Constructors

		public BgpInterLeakP() : base() {
		}

		/// <summary>
		/// pMo must not be null. The parent link is set before the object registers itself through
		/// pMo.AddManagedObject.
		/// </summary>
		public BgpInterLeakP(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		public static string[] AccessPrivilege = new string[] {
			"access-protocol-l3",
			"admin",
			"fabric-connectivity-l3",
			"fabric-protocol-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3"
		};

		/// <summary>
		/// Asn is the only numeric field, declared with range 1 to 4294967295. An object that never
		/// loaded an asn still holds 0 and writes asn="0".
		/// </summary>
		public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta("Asn", "asn", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] {
			"1-4294967295"
		});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		 		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Inst and Proto are the Naming properties that fill {inst} and {proto} in the rn
		/// template. Inst carries the bounds 1 and 512, and Proto is limited to the nine named
		/// values below.
		/// </summary>
		public static readonly AciPropertyMeta InstMeta = new AciPropertyMeta("Inst", "inst", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)1, (uint)512, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue",
			"never"
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Name is not a Naming property here, and the class gives it only a getter.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
			"bgp",
			"defaultValue",
			"direct",
			"eigrp",
			"host",
			"isis",
			"ospf",
			"ospfv3",
			"static"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RtMapMeta = new AciPropertyMeta("RtMap", "rtMap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)512, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// Scope has no pattern and takes only these four named values.
		/// </summary>
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"defrt",
			"inter",
			"intra"
		}, new string[] {
			"0-4294967295"
		});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
		/// <summary>
		/// The access kind is OutputOnly. The first list is empty, the second repeats
		/// AccessPrivilege, and the last holds all twelve property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("BgpInterLeakP", "bgpInterLeakP", "interleak-{proto}-interleak-{inst}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}, new string[] {
			"access-protocol-l3",
			"admin",
			"fabric-connectivity-l3",
			"fabric-protocol-l3",
			"tenant-connectivity-l3",
			"tenant-ext-connectivity-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3"
		}, new AciPropertyMeta[] {
			AsnMeta,
			DescrMeta,
			DnMeta,
			InstMeta,
			LcOwnMeta,
			ModTsMeta,
			NameMeta,
			ProtoMeta,
			RnMeta,
			RtMapMeta,
			ScopeMeta,
			StatusMeta
		});
		
		#region Managed field Accessors

		public uint Asn {
			get {
				return this.asn;
			}
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public string Descr {
			get {
				return this.descr;
			}
		}

		public string Inst {
			get {
				return this.inst;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public string Name {
			get {
				return this.name;
			}
		}

		public string Proto {
			get {
				return this.proto;
			}
		}
		public string RtMap {
			get {
				return this.rtMap;
			}
		}
		public string Scope {
			get {
				return this.scope;
			}
		}

		#endregion

		#region Property Values

		/// <summary>
		/// With no writable fields there are no per-field bits, and FLD_MASK0 covers the four low
		/// bits only.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private uint asn;
		private string childAction;
		private string descr;
		private string inst;
		private string lcOwn;
		private string modTs;
		private string name;
		private string proto;
		private string rtMap;
		private string scope;

		#endregion

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Because every attribute in WriteXml is gated on All, these bits affect Dirty output only
		/// through the IsDirty check.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"bgpInterLeakP",option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing. A dirty one writes an element with no
			// attributes, wrapping whatever its children emit.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// For example, asn 65001 is written as "65001".
				w.WriteAttributeString("asn",System.Xml.XmlConvert.ToString(this.asn));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction",this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr",this.descr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn",this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("inst",this.inst);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn",this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs",this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name",this.name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("proto",this.proto);
			}
			if (option == WriteXmlOption.All) {
				// An empty rn with a set dn yields the last top-level segment of dn. For example,
				// "a/b/interleak-ospf-interleak-default" gives "interleak-ospf-interleak-default",
				// while slashes inside brackets are not treated as separators.
				w.WriteAttributeString("rn",string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rtMap",this.rtMap);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("scope",this.scope);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status",this.status);
			}
			this.childWriteXml(w,option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement is captured before the reader moves onto attribute nodes, where it
			// would no longer describe the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						// A value ToUInt32 rejects, such as "-1" or "4294967296", throws before
						// assignment. asn keeps its old value, and the text is stored under "Asn"
						// by the catch.
						case "asn": {
							this.asn = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "descr": {
							this.descr = r.Value;
							break;
						}
						case "dn": {
							this.dn = r.Value;
							break;
						}
						case "inst": {
							this.inst = r.Value;
							break;
						}
						case "lcOwn": {
							this.lcOwn = r.Value;
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "name": {
							this.name = r.Value;
							break;
						}
						case "proto": {
							this.proto = r.Value;
							break;
						}
						case "rn": {
							// The rn is rebuilt from dn only when dn came earlier among the
							// attributes; otherwise an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						}
						case "rtMap": {
							this.rtMap = r.Value;
							break;
						}
						case "scope": {
							this.scope = r.Value;
							break;
						}
						case "status": {
							this.status = r.Value;
							break;
						}
						// If the key already exists from an earlier load into this object, Add
						// throws and the catch overwrites the value.
						default: {
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
					}
				}
					catch (Exception ex) {
					// Values that fail to parse are kept in xtraProperty.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
		
			if (isEmptyElement) {
				return ;
			}
			
			// Each child element is created by name through ClassFactory, added to child, and then
			// reads its own subtree. The loop ends on this element's end tag, and non-element
			// nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return ;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
		
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Proto "ospf" and inst "default" give "interleak-ospf-interleak-default"; a null part
		/// formats as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format("interleak-{0}-interleak-{1}",this.proto, this.inst);
		}

		/// <summary>
		/// This always returns the literal text "None", not a path built from fields.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
