/*
 * Maps one output-only managed object of class infraRsProtGroup to and from XML; the object is
 * named by its target dn. The constructors differ only in whether they attach a parent and whether
 * they preset tDn, which MakeRn wraps into the relative name. LoadFromXml fills the private fields
 * from attributes, diverts unknown or unparsable ones into xtraProperty and then loads child
 * elements through ClassFactory. WriteXml writes attributes only under WriteXmlOption.All; under
 * other options the element carries only its children.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class InfraRsProtGroup : ManagedObject {
        public InfraRsProtGroup() {
        }public InfraRsProtGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }public InfraRsProtGroup(ManagedObject pMo, 
            string tDn
        ) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds the same two privilege names that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve", "forceResolve", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType", "rType", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State", "state", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual", "stateQual", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "fabricAutoGEp", "selbeRiaxplicitGEp", "fabricProtGEp", "unspecified" }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// TDn is the one property here with access kind Naming, and it supplies the {[TDn]} slot
        /// in the relative-name format of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType", "tType", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Gives OutputOnly access, no child class names, two privileges and 12 property metas; the
        /// format 'rsprotGroup-{[TDn]}' matches what MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "InfraRsProtGroup",
            "infraRsProtGroup", 
            "rsprotGroup-{[TDn]}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  }, 
            new string[] { "access-connectivity-l1", "admin" }, 
            new AciPropertyMeta[]{  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta}
        );
        /// <summary>
        /// No public setters exist, so these fields change only through the three-argument
        /// constructor (tDn) and LoadFromXml.
        /// </summary>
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

        private const uint FLD_MASK0 = 15u;

        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// Only appends mo to child and records no parent for it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsProtGroup", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty() does not report as dirty writes nothing, not
            // even its element or children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute here, dn, rn and status included, requires option == All, so under
            // Dirty or any other option the element has no attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, the last path segment of dn is used; for dn
            // "x/y/rsprotGroup-[z]" that gives "rsprotGroup-[z]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);

            // Children follow the attributes and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because on an attribute node IsEmptyElement is
            // false; for a self-closing element the method stops after the attributes.
            bool boolIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "forceResolve" :
                            forceResolve = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "rType" :
                            rType = r.Value;
                            break;
                        case "rn" :
                            // Can derive rn from dn only if dn came earlier among the attributes;
                            // otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state" :
                            state = r.Value;
                            break;
                        case "stateQual" :
                            stateQual = r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tCl" :
                            tCl = r.Value;
                            break;
                        case "tDn" :
                            // MakeRn uses whatever tDn was loaded last, which replaces a value
                            // given to the constructor.
                            tDn = r.Value;
                            break;
                        case "tType" :
                            tType = r.Value;
                            break;
                        default :
                            // This class has no uid case, so a uid attribute ends up here, stored
                            // under 'Uid'.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Uses the indexer, so a key that is already present is overwritten instead of
                    // failing a second time.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (boolIsEmpty) return;
            // Each child element is created by tag name, added to child and loaded recursively,
            // which consumes its subtree; the loop ends at this element's end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                child.Add(cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps tDn in brackets, so tDn 'p/q' gives 'rsprotGroup-[p/q]'. The brackets are what
        /// stop the rn regex from treating that inner '/' as a path separator.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsprotGroup-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the fixed text 'None', since the format string has no placeholder.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
    
}    
