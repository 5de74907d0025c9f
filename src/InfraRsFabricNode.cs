using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// Relation from infrastructure policy to a fabric node. It is named by tDn, and tDn is the
    /// only field this class lets callers change.
    /// </summary>
    public class InfraRsFabricNode : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// The dirty bits are 1 dn, 2 rn, 4 status, 8 extra properties and 16 tDn. FLD_MASK0 is
        /// their sum: 1+2+4+8+16 = 31.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        private const uint FLD_MASK0 = 31u;
        public InfraRsFabricNode() {
		}
        public InfraRsFabricNode(ManagedObject pMo) { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty
        /// bit.
        /// </summary>
        public InfraRsFabricNode(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
		this.TDn = tDn;
		}
        public override void MarkDirty() {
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
        public string MonPolDn {
            get {
                return monPolDn;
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
        set {
            // Flags tDn so a Dirty write sends it even when nothing else changed.
            dirtyMask0 |= FLD_MASK0_TDN;
            tDn = value;
        }
        }  
        public string TType {
            get {
                return tType;
            }
            }  
        public ushort Uid {
            get {
                return uid;
            }
            }  
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsFabricNode", option);
        }
        /// <summary>
        /// With Dirty, only the attributes whose bit is set are written; the read-only ones appear
        /// only with All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            // Both All and any option other than Dirty write dn. With Dirty, dn is written only
            // when bit 1 is set.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1))) {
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
                w.WriteAttributeString("monPolDn", this.MonPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.RType);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 2))) {
                // When rn is unset, it is taken from the last dn segment:
                // "uni/infra/rsfabricNode-[x]" gives "rsfabricNode-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.State);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.StateQual);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 4))) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.TCl);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TDN))) {
                w.WriteAttributeString("tDn", this.TDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.TType);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // Written in invariant XML number format, matching the ToUInt16 parse in
                // LoadFromXml.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.Uid));
				}
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 8))) {
                // Extra properties go back out with their first letter lowered, undoing the
                // upper-casing done on load.
                foreach (string propertyName in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(propertyName), xtraProperty[propertyName]);
                }
            }
            childWriteXml(w, option);    
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads attributes first, then child elements, until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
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
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Falling back to dn only works if dn came earlier in the attribute order.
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
                    case "uid":
                        // A value outside 0..65535, or one that is not a number, throws here. The
                        // catch then keeps it as an extra property "Uid", and uid stays 0.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter
                        // upper-cased.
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
            // reads through its own subtree.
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
                // throws.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }
		}
		public override string MakeRn() {
			// Builds the rn from the naming property: tDn "topology/pod-1/node-101" gives
			// "rsfabricNode-[topology/pod-1/node-101]". A null tDn gives "rsfabricNode-[]".
			return String.Format("rsfabricNode-[{0}]",tDn);
		}
		public string MakePDn() {
			// Always returns the literal "None"; it does not derive a parent dn.
			return String.Format("None");
       }
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fabricNode","unspecified"  }, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Naming property: it is the value inside the brackets of the rn pattern in Meta below, so
        /// changing tDn changes the object's identity.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name"  }, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// InputOutput, unlike the read-only VXLAN relation, so it can be sent back to the
        /// controller. The rn pattern places TDn inside square brackets.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsFabricNode", "infraRsFabricNode", "rsfabricNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","FaultInst","HealthInst"  }, new string[] {  "admin", "fabric-equipment"  }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
        );
	}
}
