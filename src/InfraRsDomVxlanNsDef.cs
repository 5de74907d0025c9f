using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// Read-only relation object: the controller fills every field from XML and this class exposes
    /// no setters, so it is only ever loaded and written back.
    /// </summary>
    public class InfraRsDomVxlanNsDef : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Bits 0 to 3 (1+2+4+8); MarkDirty sets them all. No attribute write below tests these
        /// bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public InfraRsDomVxlanNsDef() {
		}
        public InfraRsDomVxlanNsDef(ManagedObject pMo) { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Marks every field as changed, so a later Dirty write at least emits the element and
            // its children.
            dirtyMask0 = FLD_MASK0;
		}
        protected internal string ChildAction {
			get {
                return childAction;
			}
		} 
        public string ForceResolve {
            get {
                return forceResolve;
            }
            }  
        public string LcOwn {
            get {
                return lcOwn;
            }
            }  
        public string ModTs {
            get {
                return modTs;
            }
            }  
        public string RType {
            get {
                return rType;
            }
            }  
        public string State {
            get {
                return state;
            }
            }  
        public string StateQual {
            get {
                return stateQual;
            }
            }  
        public string TCl {
            get {
                return tCl;
            }
            }  
        public string TDn {
            get {
                return tDn;
            }
            }  
        public string TType {
            get {
                return tType;
            }
            }  
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsDomVxlanNsDef", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing. A dirty one writes an empty element with no
        /// attributes, because every attribute below is gated on All; only the children can add
        /// content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.ForceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.LcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.ModTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.RType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset, it is taken from the last dn segment. The pattern strips
                // everything through the final slash, so "uni/a/rsdomVxlanNsDef" gives
                // "rsdomVxlanNsDef".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.State);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.StateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.TCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.TDn);
			}
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.TType);
				}
            childWriteXml(w, option);    
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first, then child elements, until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Falling back to dn only works if dn came earlier in the attribute order.
                        // If rn arrives first and is empty, it stays empty.
                        if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) 
                            this.rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                        else 
                            this.rn = r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter
                        // upper-cased, so they are not lost.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
		}
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmptyElement)  
                return;

            // The first end tag seen here is this element's own, because each child's LoadFromXml
            // reads through its own subtree. Text, whitespace and comments are skipped.
            while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
		}
            else if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }
            else {
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is attached before it loads, so it stays in the list even if its load
                // throws partway.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
		}
		public string MakePDn() {
			// Always returns the literal "None"; it does not derive a parent dn.
			return String.Format("None");
       }
        public static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fvnsAInstP","fvnsVlanInstP","fvnsVxlanInstDef","fvnsVxlanInstP","stpEncapInstDef","unspecified"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name"  }, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// OutputOnly with no naming property: there is no MakeRn, and rn comes only from XML or
        /// from dn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsDomVxlanNsDef", "infraRsDomVxlanNsDef", "rsdomVxlanNsDef", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "admin"  }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
        );
	}
}
