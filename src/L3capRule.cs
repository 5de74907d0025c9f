/*
 * Holds one l3capRule element, whose fields are all strings. LoadFromXml fills them from an
 * XmlReader, and the one-argument-plus-subj constructor can also set subj. The getters and
 * WriteXml read them back, and nested elements go into the inherited child list, which WriteXml
 * emits after the attributes. The static metadata names three naming properties, Subj, Scope and
 * Type, and MakeRn joins those same three into the relative name. When rn is missing, it is
 * derived from dn, both while loading and while writing.
 */
namespace Calranex.Aci{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    ///<summary>
    ///This class is used to store information about the object L3capRule.
    ///</summary>

    public class L3capRule : ManagedObject {

        /// <summary>
        /// Leaves all fields null until LoadFromXml fills them; no parent link is set.
        /// </summary>
        public L3capRule()
            : base() {
        }

        /// <summary>
        /// The parent reference is set before the object registers itself with pMo, so pMo already
        /// sees it as its child with a parent in place.
        /// </summary>
        public L3capRule(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Subj is assigned after registration with pMo, so the other naming values, scope and
        /// type, stay null until LoadFromXml sets them.
        /// </summary>
        public L3capRule(ManagedObject pMo, string subj) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.subj = subj;
        }

        /// <summary>
        /// Holds the value 15, four low bits, which MarkDirty copies over dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Replaces the mask outright, so bits above the low four that were set before this call
        /// are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Loaded and written like the other attributes, but it is protected internal and has no
        /// AciPropertyMeta in Meta.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Filled only from XML; ConstraintMeta lists feature-unavailable as its only named value.
        /// </summary>
        private string constraint;
        public string Constraint { get { return constraint; } }

        /// <summary>
        /// Descr is the one ReadWrite text field apart from status; DescrMeta limits it to 128
        /// characters from a fixed set of letters, digits, space and punctuation.
        /// </summary>
        private string descr;
        public string Descr { get { return descr; } }

        /// <summary>
        /// FaultStateMeta lists defaultValue, nominal, ruleHasLess and ruleHasMore as its named
        /// values.
        /// </summary>
        private string faultState;
        public string FaultState { get { return faultState; } }

        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }

        private string modTs;
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// One of the three naming values; MakeRn puts it between -scope- and -type-.
        /// </summary>
        private string scope;
        public string Scope { get { return scope; } }

        private string subj;
        public string Subj { get { return subj; } }

        private string type;
        public string Type { get { return type; } }

        public static readonly AciPropertyMeta ConstraintMeta = new AciPropertyMeta("Constraint", "constraint", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"feature-unavailable"}, new string [] { "0-4294967295" });

        /// <summary>
        /// The pattern allows 0 to 128 characters; letters, digits, space and the listed
        /// punctuation pass, while a quote or an apostrophe does not.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta FaultStateMeta = new AciPropertyMeta("FaultState", "faultState", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "nominal", "ruleHasLess", "ruleHasMore"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string [] { "0-4294967295" });

        /// <summary>
        /// Accepts a date, T and a time, with an optional three-digit fraction and an optional
        /// offset that starts with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string [] { "0-4294967295" });

        /// <summary>
        /// Scope, Subj and Type are the three Naming properties; ScopeMeta lists fabric, node and
        /// policy-domain among its values.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "fabric", "node", "policy-domain"}, new string [] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three of created, modified and deleted separated by commas, such as
        /// modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "lb-namespace", "rdnn-namespace", "unknown", "vrf-namespace"}, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), global::Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "limit"}, new string [] { "0-4294967295" });

        /// <summary>
        /// A separate mutable array from the one passed to Meta, so writes to it do not change
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin" };

        /// <summary>
        /// The template l3caprule-{[Subj]}-scope-{scope}-type-{type} matches what MakeRn builds;
        /// the list names eleven properties in alphabetical order and leaves out childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3capRule", "l3capRule", "l3caprule-{[Subj]}-scope-{scope}-type-{type}", global::Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-connectivity-l3", "admin" }, new AciPropertyMeta[] {ConstraintMeta, DescrMeta, DnMeta, FaultStateMeta, LcOwnMeta, ModTsMeta, RnMeta, ScopeMeta, StatusMeta, SubjMeta, TypeMeta});

        /// <summary>
        /// Appends to the inherited child list without the SetParentManagedObject step the
        /// constructors perform.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to l3capRule and delegates all the work to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3capRule", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object asked for Dirty output is skipped entirely, with its children too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only under All; any other option produces just the start
            // tag, the children and the end tag.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("constraint", constraint);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("faultState", faultState);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty and dn is set, the prefix up to the last slash outside square
                // brackets is removed from dn. For a/l3caprule-[x]-scope-node-type-limit this
                // gives l3caprule-[x]-scope-node-type-limit, and slashes inside brackets are kept.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("scope", scope);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("subj", subj);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            // Children follow all of this element's attributes and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, since IsEmptyElement reports false once the
            // reader moves onto an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // No attribute in this class needs conversion, so the catch can only be reached from
            // the default branch.
            while(r.MoveToNextAttribute()) {
                try  { 
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "constraint":
                            this.constraint = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "faultState":
                            this.faultState = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Depends on dn having been read earlier in this loop; if rn comes
                            // first, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "subj":
                            this.subj = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored in xtraProperty under the key
                            // Utils.FirstCharUpper returns.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { 
                    // When Add throws, the indexer stores the value instead and overwrites any
                    // existing entry with that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag to stop at, so returning here keeps the reader from
            // running into the parent's content.
            if (empty) return;
            // Stops at the first end tag that reaches this level; nodes other than elements and
            // end tags are ignored.
            while (r.Read()) {
                switch (r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element: 
                         // Creates the child type from the element name and adds it to child
                         // before it loads itself recursively with the same handle.
                         AciBase childMo = ClassFactory.CreateObject(r.Name);
                         child.Add(childMo);
                         childMo.LoadFromXml(r, Acihandle); 
                         break;
                }
            }
        }

        // Make the Rn
        public override string MakeRn() {
            // Joins the three naming values, e.g. vrf-namespace, node and limit give
            // l3caprule-[vrf-namespace]-scope-node-type-limit; null values become empty text.
            return string.Format("l3caprule-[{0}]-scope-{1}-type-{2}", this.Subj, scope, this.Type);
        }

        // Get the Parent DN
        public string MakePDn() {
            // Returns the literal text None, not a null reference.
            return string.Format("None");
        }
    }
}
