/*
 * Represents a relation object named by its target tDn and moves it between an XML element and
 * string fields. LoadFromXml takes known attributes into fields and unknown ones into
 * xtraProperty. It then recursively creates children from nested elements through ClassFactory.
 * WriteXml emits the attributes and then delegates to the children. MakeRn builds the relative
 * name from tDn, and an empty rn is recovered from dn by removing the part before the last slash
 * outside brackets. Static metadata describes each property and the object as a whole.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Fields are exposed only through getters, so they are set by LoadFromXml or, for tDn, by a
    /// constructor.
    /// </summary>
    public class FvRsToTabooDef : ManagedObject {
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
        /// Value MakeRn… MarkDirty stores in dirtyMask0; 15 sets bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Creates an object with no parent and no field values, ready for LoadFromXml.
        /// </summary>
        public FvRsToTabooDef() {
        }
        /// <summary>
        /// Records pMo as parent and registers this object with pMo; passing null fails at
        /// pMo.AddManagedObject.
        /// </summary>
        public FvRsToTabooDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links the object as above and sets tDn, the naming value used by MakeRn.
        /// </summary>
        public FvRsToTabooDef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Overwrites dirtyMask0 entirely, so bits set earlier outside the mask are dropped.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FvRsToTabooDef.FLD_MASK0;
        }
        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        public string TDn { get { return this.tDn; } }
        public string TType { get { return this.tType; } }
        /// <summary>
        /// Adds mo to child directly; no parent link is set on mo, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Writes under the element name fvRsToTabooDef.
            WriteXml(w, "fvRsToTabooDef", option);
        }
        /// <summary>
        /// A clean object under Dirty writes nothing at all. A dirty one under Dirty writes the
        /// element and its children without attributes, and only All emits attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", this.forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", this.rType); }
            // If rn is empty but dn is set, rn is computed from dn. Group d counts open square
            // brackets, and the conditional blocks a match while any remain open, so only a '/' at
            // depth zero can end the greedy match. For example
            // "uni/tn-a/rstoTabooDef-[uni/tn-a/taboo-y]" becomes
            // "rstoTabooDef-[uni/tn-a/taboo-y]".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", this.state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", this.stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", this.tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", this.tType); }
            // Child elements follow all attributes, since an XmlWriter accepts attributes only
            // before content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on this object's start element; the handle is saved and handed to
        /// each child created below.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "forceResolve": this.forceResolve = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "rType": this.rType = r.Value; break;
                        // Derives rn from dn only when dn was read earlier in attribute order;
                        // otherwise an empty rn stays empty.
                        case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value; break;
                        case "state": this.state = r.Value; break;
                        case "stateQual": this.stateQual = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        case "tType": this.tType = r.Value; break;
                        default:
                           // Any attribute without a field goes to xtraProperty under
                           // Utils.FirstCharUpper(r.Name).
                           this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                } catch (Exception e) {
                    // When the switch throws, for instance if Add meets an existing key, the
                    // indexer stores the value, so the last value read is kept.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element, stop here so the parent's later nodes are not consumed.
            if (isEmpty) return;
            // Nested elements become children, while text and other node types are skipped. Each
            // child consumes its own subtree, so the first EndElement reached here belongs to this
            // element.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                            // The child enters the list before loading, so a failure inside its
                            // LoadFromXml leaves a partly loaded child in child.
                            AciBase mo0 = (AciBase)(ClassFactory.CreateObject(r.Name));
                            this.child.Add(mo0);
                            mo0.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Gives "rstoTabooDef-[" + tDn + "]", so tDn "uni/tn-a/taboo-y" yields
        /// "rstoTabooDef-[uni/tn-a/taboo-y]" and a null tDn yields "rstoTabooDef-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoTabooDef-[{0}]", this.tDn);
        }
        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Matches the two privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-connectivity-l3",
        };
        /*Organisational object fields*/
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a date, 'T', a time, an optional three-digit fraction and an optional
        /// +hh:mm offset; "never" is an allowed value too.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Only Status is ReadWrite; it accepts up to three comma-separated entries of created,
        /// modified or deleted, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzTabooDef" }, new string[] { "0-4294967295" });
        /// <summary>
        /// As the sole Naming property, tDn drives MakeRn and the rstoTabooDef-{[TDn]} pattern; its
        /// length range of 0 to 256 matches Dn and Rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike FvRsToRemoteTabooDef, the first string array is empty and two privileges are
        /// listed. The property array covers the twelve descriptors, including inherited dn, rn and
        /// status.
        /// </summary>
        public static readonly AciMoMeta Meta =new AciMoMeta("FvRsToTabooDef", "fvRsToTabooDef", "rstoTabooDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-connectivity-l3"},
        	new AciPropertyMeta[] { FvRsToTabooDef.DnMeta,
		FvRsToTabooDef.ForceResolveMeta,
		FvRsToTabooDef.LcOwnMeta,
		FvRsToTabooDef.ModTsMeta,
		FvRsToTabooDef.RTypeMeta,
		FvRsToTabooDef.RnMeta,
		FvRsToTabooDef.StateMeta,
		FvRsToTabooDef.StateQualMeta,
		FvRsToTabooDef.StatusMeta,
		FvRsToTabooDef.TClMeta,
		FvRsToTabooDef.TDnMeta,
		FvRsToTabooDef.TTypeMeta }
        );
/*End Organisation object fields*/

    }
}
