/*
 * Models one vzTaboo object, using the same load, validate, dirty-track and write pattern as the
 * other managed objects. It adds two writable owner fields, ownerKey and ownerTag, each with its
 * own dirty bit. It also adds two read-only fields, reevaluateAll and scope, which only
 * LoadFromXml fills and only a full write emits. LoadFromXml builds nested objects, including any
 * vzTSubj elements, through ClassFactory. The setters validate before marking dirty, and WriteXml
 * reads the mask to send only changed attributes. Attributes the switch doesn't recognise are kept
 * in xtraProperty and written back out, so they survive a load and write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

using System.Text.RegularExpressions;

using System.Runtime.InteropServices;

namespace Calranex.Aci
{
    /// <summary>
    /// This is VzTaboo class.
    /// </summary>
    public class VzTaboo : ManagedObject
    {
        private string childAction;
        private string configIssues;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string reevaluateAll;
        private string scope;
        private ushort uid;
        /// <summary>
        /// The class bits 0x10, 0x20, 0x40 and 0x80 sit above the shared bits 0x1 to 0x8 that
        /// WriteXml tests for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// All eight bits set (0xFF = 255). MarkDirty flags descr, name, ownerKey, ownerTag, dn,
        /// rn, status and the extras together, so a Dirty write then sends every writable
        /// attribute.
        /// </summary>
        private const uint FLD_MASK0 = 255u;
        private static Dictionary <String, int> propertyIndex = null;
        public VzTaboo() {}
        /// <summary>
        /// The parent link is set before the object registers with pMo. A null pMo throws when it
        /// is dereferenced.
        /// </summary>
        public VzTaboo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject (this);
        }
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        public string ConfigIssues
        {
            get { return this.configIssues; }
        }
        /// <summary>
        /// Allows 0 to 128 characters from letters, digits, space and the listed punctuation. A
        /// double quote, apostrophe, '&lt;', '=', '&gt;', '[', ']', '^' or backtick makes
        /// validation fail.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return this.descr; }
            set {
                // Validation runs before the mask and the field change, so when it throws, the
                // object stays exactly as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        public string ModTs
        {
            get { return this.modTs; }
        }
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }
        /// <summary>
        /// Allows 1 to 64 characters from letters, digits and - . : _. "deny-all" passes; "deny
        /// all" fails.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return this.name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                // MakeRn uses name, so a rename also changes the rn this object produces.
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        /// <summary>
        /// Uses the same character set and 128-character limit as Descr.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return this.ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                // Bit 0x40 is used only for ownerKey, so setting it alone sends ownerKey but not
                // ownerTag in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters. A 65-character value fails
        /// here, though OwnerKey would accept it.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return this.ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                // Bit 0x80 is the highest of the eight bits that FLD_MASK0 covers.
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        /// <summary>
        /// There is no setter and no dirty bit. LoadFromXml is the only code that assigns it, and
        /// WriteXml emits it only under All.
        /// </summary>
        public string ReevaluateAll
        {
            get { return this.reevaluateAll; }
        }
        public string Scope
        {
            get { return this.scope; }
        }
        public ushort Uid
        {
            get { return this.uid; }
        }
        public void AddChild(ManagedObject mo)
        {
            child.Add (mo as AciBase);
        }
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vzTaboo", option);
        }
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing dirty, nothing is written, not even the start tag or any
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only attributes need All. The writable ones below are tested with option !=
            // Dirty, so only under Dirty do they depend on their mask bit.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("configIssues", this.configIssues);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // dn uses bit 0x1, which has no named constant here but is part of FLD_MASK0.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("reevaluateAll", this.reevaluateAll);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                // If rn is empty and dn is set, rn is taken from dn. The pattern removes
                // everything up to the last '/' outside square brackets, with group d tracking
                // bracket depth. "uni/tn-a/taboo-t" gives "taboo-t", and "a/x-[p/q]" keeps
                // "x-[p/q]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("scope", this.scope);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // If uid failed to parse during load, its raw text is in xtraProperty under "Uid" and
            // the loop below writes it. Writing the typed value as well would duplicate the
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // This condition covers the entire foreach loop. Each key's first letter is lowered on
            // output, reversing the capital that LoadFromXml added.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            foreach(string k in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement stops describing the
            // element once the reader moves onto an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);



            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values go straight into the fields and skip the setters, so no validation
                    // runs and dirtyMask0 stays unchanged after a load.
                    switch (r.Name) 
                    {
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "configIssues" :
                            this.configIssues = r.Value;
                            break;
                        case "descr" :
                            this.descr = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "lcOwn" :
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "monPolDn" :
                            this.monPolDn = r.Value;
                            break;
                        case "name" :
                            this.name = r.Value;
                            break;
                        case "ownerKey" :
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag" :
                            this.ownerTag = r.Value;
                            break;
                        case "reevaluateAll" :
                            this.reevaluateAll = r.Value;
                            break;
                        case "rn" :
                            // The derivation uses this.dn, so it works only if dn came before rn
                            // in the attribute order.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scope" :
                            this.scope = r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "uid" :
                            // Throws for anything outside 0 to 65535 or for non-numeric text. The
                            // catch then stores the raw text under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // A second attribute that maps to the same capitalised key makes Add
                            // throw, and the catch replaces the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any failure in the switch and keeps the attribute as raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }


            }
            // A self-closing element has no child nodes and no end tag. Reading on would run into
            // the parent's content.
            if(isEmpty) return;

            while (r.Read())
            {
                // Each nested LoadFromXml consumes through its own end tag, so this EndElement
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;




                // The element name picks the type. The child joins the list before loading and
                // shares the same handle.
                AciBase b = ClassFactory.CreateObject(r.Name);
                child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Follows the "taboo-{name}" template in Meta: Name "t1" gives "taboo-t1".
            return string.Format ("taboo-{0}", this.name);
        }
        public string MakePDn()
        {
            return string.Format ("None");
        }
        public static string[] AccessPrivilege = new string[]{"admin","tenant-security"};
        /// <summary>
        /// Up to six of the listed codes, separated by commas: zero to five codes each followed by
        /// a comma, then at most one more, as in "filter-not-present,taboo-has-no-filter".
        /// </summary>
        public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service),){0,5}(defaultValue|none|filter-not-present|taboo-has-no-filter|subject-not-in-use-due-to-label|any-to-prov-shared-service){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Mirrors the OwnerTag attribute: same character set, with a 64-character limit instead of
        /// 128.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// No pattern is given for this field; its value is described by a word list of yes/no and
        /// true/false forms. ScopeMeta below does the same with scope levels.
        /// </summary>
        public static readonly AciPropertyMeta ReevaluateAllMeta = new AciPropertyMeta("ReevaluateAll", "reevaluateAll", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"application-profile", "context", "defaultValue", "global", "tenant"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Up to three of created, modified or deleted, joined by commas, such as
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Connects the class name, the "vzTaboo" element name that WriteXml uses, the rn template
        /// and all fourteen property metas. Its class-name list includes VzTSubj, whose own rn
        /// template is "tsubj-{name}".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzTaboo", "vzTaboo", "taboo-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "VzRtIf", "VzRtProtBy", "VzTSubj", "VzTrigCollectionCont"}, new string[]{"admin","tenant-security"}, new AciPropertyMeta[]{ConfigIssuesMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, ReevaluateAllMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta});
    }
}
