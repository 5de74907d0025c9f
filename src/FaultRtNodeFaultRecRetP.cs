/*
 * Models one output-only managed object keyed by a target DN, and converts it between XML and
 * memory. LoadFromXml copies each known attribute into a private field and stores unknown ones in
 * xtraProperty. It then creates a child through ClassFactory for every nested element and lets
 * that child read its own subtree. WriteXml emits the same attributes back only under
 * WriteXmlOption.All; under Dirty it writes nothing unless IsDirty reports true, which MarkDirty
 * brings about. The static metadata describes the class, its rn template and each property for
 * generic callers.
 */
using System;
using System.Linq.Expressions;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
namespace Calranex.Aci {
    public class FaultRtNodeFaultRecRetP : ManagedObject {
        public FaultRtNodeFaultRecRetP():base(){
        }
        /// <summary>
        /// Sets the parent link before the parent's child list gains this object, so the tree can
        /// be walked from either end.
        /// </summary>
        public FaultRtNodeFaultRecRetP(ManagedObject pMo):base(){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Also stores tDn, the only property whose metadata is Naming, so MakeRn can build the rn
        /// before any XML is loaded.
        /// </summary>
        public FaultRtNodeFaultRecRetP(ManagedObject pMo, string tDn):base(){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns 15, the four low bits, replacing any earlier mask; WriteXml under the Dirty
        /// option writes this object only once IsDirty reports true.
        /// </summary>
        public override void MarkDirty(){
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Like the other getters there is no setter, so lcOwn, modTs and tCl come only from
        /// LoadFromXml and stay null when the attribute was absent.
        /// </summary>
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
        public string TCl {
            get {
                return this.tCl;
            }
        }
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp with an optional three-digit fraction and an optional
        /// +hh:mm offset, beside the constants defaultValue and never; nothing in this class checks
        /// values against it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"conditionNodePolGrp", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Bundles the class name, XML tag, rn template and all seven property metadata objects;
        /// the {[TDn]} template matches what MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRtNodeFaultRecRetP","faultRtNodeFaultRecRetP","rtconditionNodeFaultRecRetP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
              new string[] {}, new string[] {"admin"},
            new AciPropertyMeta[] {FaultRtNodeFaultRecRetP.DnMeta, 
            FaultRtNodeFaultRecRetP.LcOwnMeta, 
            FaultRtNodeFaultRecRetP.ModTsMeta,
            FaultRtNodeFaultRecRetP.RnMeta, 
            FaultRtNodeFaultRecRetP.StatusMeta, 
            FaultRtNodeFaultRecRetP.TClMeta, 
            FaultRtNodeFaultRecRetP.TDnMeta});
        private static uint FLD_MASK0 = 15;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Only appends to the child list after casting to AciBase; unlike the parent-taking
        /// constructors, it sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because on an attribute node XmlReader reports
            // IsEmptyElement as false.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try  {
                    switch (r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "dn":
                        this.dn = r.Value;
                        break;
                        case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "rn":
                        // An empty rn falls back to the last dn segment. The pattern tracks
                        // bracket depth with the balancing group d and, being greedy, consumes up
                        // to the last slash at depth zero, so
                        // uni/x/rtconditionNodeFaultRecRetP-[a/b] becomes
                        // rtconditionNodeFaultRecRetP-[a/b]. This only applies if dn was read
                        // before rn.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                        // Unknown attributes are kept under their name with the first letter
                        // raised to upper case.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // If the switch throws, the attribute is stored in xtraProperty by indexer
                    // instead, so loading continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (isEmptyElement) {
                return;
            }
            while (r.Read())
            {
                // The end tag of this element stops the load, leaving the reader on it for the
                // caller.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the child type; each child reads its own subtree up to
                // its end tag before this loop continues.
                AciBase aciChild = (dynamic)(ClassFactory.CreateObject(r.Name));
                this.child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "faultRtNodeFaultRecRetP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an unchanged object writes nothing, its children included.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under All, so an object written with Dirty appears as
            // a bare element holding its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // Applies the same dn fallback as LoadFromXml when rn is empty.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// With tDn uni/x this returns rtconditionNodeFaultRecRetP-[uni/x]; a null tDn gives empty
        /// brackets.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtconditionNodeFaultRecRetP-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns the fixed text None, since the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
