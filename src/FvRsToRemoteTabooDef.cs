/*
 * Maps one relation object, identified by the target name tDn, to and from an XML element whose
 * attributes are all plain strings. LoadFromXml fills the fields from attributes and puts unknown
 * ones in xtraProperty. It then builds a child object for each nested element through ClassFactory
 * and lets that child read its own subtree. WriteXml writes the attributes back and then the
 * children. MakeRn derives the relative name from tDn, and when rn is missing it is cut from dn.
 * Static metadata records each property's access type, length and allowed values.
 */
using System;
using System.Collections.Concurrent;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every field has only a getter, so values come in through LoadFromXml or the tDn constructor
    /// and go out through WriteXml.
    /// </summary>
    public class FvRsToRemoteTabooDef : ManagedObject {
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
        /// MarkDirty copies this into dirtyMask0; 15 is binary 1111, so the four lowest bits are
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Leaves the parent, tDn and every field unset; LoadFromXml can fill them afterwards.
        /// </summary>
        public FvRsToRemoteTabooDef() {
        }
        /// <summary>
        /// Links both ways: it records pMo as parent and adds this object to pMo's children, so a
        /// null pMo fails at the AddManagedObject call.
        /// </summary>
        public FvRsToRemoteTabooDef(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links the object the same way and also sets tDn, the value MakeRn places between
        /// brackets.
        /// </summary>
        public FvRsToRemoteTabooDef(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs, so any other bits set in dirtyMask0 before the call are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FvRsToRemoteTabooDef.FLD_MASK0;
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
        /// Appends mo to child without setting its parent, unlike the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsToRemoteTabooDef", option);
        }
        /// <summary>
        /// With Dirty, a clean object writes nothing, not even its children, and a dirty one writes
        /// an element with no attributes but with its children. Attributes appear only with All, so
        /// any other option also gives a bare element.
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
            // When rn is empty and dn is set, rn is taken from dn. The pattern greedily consumes
            // characters and counts '[' and ']' in group d. It may only end at a '/' where that
            // count is zero, so it removes everything up to the last slash outside brackets. For
            // dn "uni/tn-a/rstoRemoteTabooDef-[uni/tn-b/taboo-x]" the bracketed slashes are
            // skipped and rn becomes "rstoRemoteTabooDef-[uni/tn-b/taboo-x]".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", this.state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", this.stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", this.tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", this.tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", this.tType); }
            // Children are written after every attribute, because attributes must precede child
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element; Acihandle is stored here and passed
        /// on to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // no longer describes the element.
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
                        // Uses the same dn-based derivation as WriteXml, but only if the dn
                        // attribute came earlier; if dn follows an empty rn, rn stays empty.
                        case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value; break;
                        case "state": this.state = r.Value; break;
                        case "stateQual": this.stateQual = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        case "tType": this.tType = r.Value; break;
                        default:
                           // Unknown attributes are kept under the key
                           // Utils.FirstCharUpper(r.Name).
                           this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                           break;
                    }
                } catch (Exception e) {
                    // If Add or any case above throws, for example on a key already present, the
                    // value is stored through the indexer, so the later value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (isEmpty) return;
            // Each child reads its own subtree up to its own end tag, so the next EndElement seen
            // here closes this element; text and other non-element nodes are skipped.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                            // The child is added before it loads, so if its LoadFromXml throws, a
                            // partly filled child stays in the list.
                            AciBase mo0 = (AciBase)(ClassFactory.CreateObject(r.Name));
                            this.child.Add(mo0);
                            mo0.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For tDn "uni/tn-a/taboo-x" this gives "rstoRemoteTabooDef-[uni/tn-a/taboo-x]", and a
        /// null tDn gives "rstoRemoteTabooDef-[]", following the rn pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rstoRemoteTabooDef-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns the fixed text "remotepolholder" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("remotepolholder");
        }
        /// <summary>
        /// Holds the same privilege list that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /*Organisational object fields*/
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values are in the array after the three null arguments; like most properties
        /// here, this one is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a date, a 'T', a time with an optional three-digit fraction and an
        /// optional +hh:mm offset; "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vzTabooDef" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the only Naming property, which is why MakeRn and the rn pattern in Meta are
        /// built from it; like Dn and Rn, its length range is 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class name, element name and rn pattern to the twelve property descriptors. The
        /// first string array lists FvCons and the second matches AccessPrivilege; dn, rn and
        /// status have no field in this class and are inherited.
        /// </summary>
        public static readonly AciMoMeta Meta =new AciMoMeta("FvRsToRemoteTabooDef", "fvRsToRemoteTabooDef", "rstoRemoteTabooDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FvCons"}, new string[] {"admin"},
        	new AciPropertyMeta[] { FvRsToRemoteTabooDef.DnMeta,
		FvRsToRemoteTabooDef.ForceResolveMeta,
		FvRsToRemoteTabooDef.LcOwnMeta,
		FvRsToRemoteTabooDef.ModTsMeta,
		FvRsToRemoteTabooDef.RTypeMeta,
		FvRsToRemoteTabooDef.RnMeta,
		FvRsToRemoteTabooDef.StateMeta,
		FvRsToRemoteTabooDef.StateQualMeta,
		FvRsToRemoteTabooDef.StatusMeta,
		FvRsToRemoteTabooDef.TClMeta,
		FvRsToRemoteTabooDef.TDnMeta,
		FvRsToRemoteTabooDef.TTypeMeta }
        );
/*End Organisation object fields*/

    }
}
