/*
 * Holds one fvRsCtxMonPol object as typed fields and converts it to and from XML. LoadFromXml
 * copies the element's attributes into private fields, keeps any attribute it does not recognise
 * (or cannot parse) in xtraProperty, and builds nested elements as children through ClassFactory.
 * WriteXml emits the same attributes and then the children, either all of them or, with the Dirty
 * option, only those whose bit is set in dirtyMask0. Every property except TnMonEPGPolName is
 * getter-only, so its value can come only from LoadFromXml. The TnMonEPGPolName setter validates
 * the value and sets that attribute's dirty bit.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Linq;


using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Managed object type whose static descriptors list each XML attribute, with its allowed
    /// values or pattern, and whose Meta gathers all seventeen of them.
    /// </summary>
    public class FvRsCtxMonPol : ManagedObject {
        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "false", "no", "true", "yes"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "local", "mo", "service"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"default-target", "defaultValue", "mismatch-target", "none"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "monEPGPol", "unspecified"}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"all", "defaultValue", "mo", "name"}, new String[]{"0-4294967295"});

        /// <summary>
        /// A relative name identifies an object only in the context of its parent object. This 'secondary naming property' can be modified via Create/Modify operations and is optional in most of the cases. If not provided, it is auto created by the server. [Constraints: validRegex = '[\-\.:_a-zA-Z0-9]{0,64}']
        /// </summary>
        public static readonly AciPropertyMeta TnMonEPGPolNameMeta = new AciPropertyMeta("TnMonEPGPolName", "tnMonEPGPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        /// Mo doc not defined in model
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[]{"0-4294967295"});

        /// <summary>
        ///     "FvRsCtxMonPol", "rsCtxMonPol"
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsCtxMonPol", "fvRsCtxMonPol", "rsCtxMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[]{"FaultCounts", "FaultInst", "HealthInst"}, new String[]{"admin", "tenant-connectivity-l3", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonEPGPolNameMeta, UidMeta});


        /// <summary>
        /// Holds the same four privilege names that are given to Meta, but in a separate array, so
        /// editing one array leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l3", "tenant-epg", "tenant-network-profile" };

            /// <summary>
            /// Set only by LoadFromXml and written only under the All option; no dirty bit covers
            /// it.
            /// </summary>
            protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// Like the other getter-only string properties down to TType, this field is filled only by
        /// LoadFromXml from the attribute of the same name. WriteXml emits it only under the All
        /// option.
        /// </summary>
        public string ForceResolve {
            get { return forceResolve; }
        }
        public string LcOwn {
            get { return lcOwn; }
        }
        public string ModTs {
            get { return modTs; }
        }
        public string MonPolDn {
            get { return monPolDn; }
        }
        public string RType {
            get { return rType; }
        }
        public string State {
            get { return state; }
        }
        public string StateQual {
            get { return stateQual; }
        }
        public string TCl {
            get { return tCl; }
        }
        public string TContextDn {
            get { return tContextDn; }
        }
        public string TDn {
            get { return tDn; }
        }
        public string TRn {
            get { return tRn; }
        }
        public string TType {
            get { return tType; }
        }
        /// <summary>
        /// The pattern is anchored with ^ and $, so the whole value must be at most 64 characters
        /// from the listed set. For example "pol-1:a" passes, while "pol 1" fails because of the
        /// space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonEPGPolName {
            get { return tnMonEPGPolName; }
            set { 
                // Validator.ValidateProperty checks the RegularExpression attribute above and
                // throws ValidationException on a mismatch, so a rejected value leaves both the
                // field and the dirty mask untouched. A null or empty value passes, since
                // RegularExpressionAttribute treats those as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnMonEPGPolName"});
                tnMonEPGPolName = value;
                 // Apart from MarkDirty, this is the only place in the class that sets bit 16.
                 // After it runs, a Dirty write includes tnMonEPGPolName alongside whatever other
                 // bits are already set.
                 dirtyMask0 |= FvRsCtxMonPol.FLD_MASK0_TNMONEPGPOLNAME;}
        }
        /// <summary>
        /// Reads 0 when no parsable uid was loaded. If the loaded text failed to parse, that raw
        /// text is kept only in xtraProperty.
        /// </summary>
        public UInt16 Uid {
            get { return uid; }
        }
        /// <summary>
        /// Backing fields for the typed attributes. dn, rn and status are not declared here, but
        /// LoadFromXml and WriteXml read and write them the same way.
        /// </summary>
        private String childAction;
        private String forceResolve;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String rType;
        private String state;
        private String stateQual;
        private String tCl;
        private String tContextDn;
        private String tDn;
        private String tRn;
        private String tType;
        private String tnMonEPGPolName;
        /// <summary>
        /// Filled through XmlConvert.ToUInt16, so it holds 0 to 65535. When parsing fails, the
        /// field keeps its previous value.
        /// </summary>
        private UInt16 uid;
        /// <summary>
        /// Dirty bit for tnMonEPGPolName. WriteXml uses the other bits as literals: 1 for dn, 2 for
        /// rn, 4 for status and 8 for the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TNMONEPGPOLNAME = 16U;
        /// <summary>
        /// 31 is 1+2+4+8+16, the union of all five dirty bits this class tests.
        /// </summary>
        private const uint FLD_MASK0 = 31U;

        #region "Constructors"
        /// <summary>
        /// Leaves every field declared here at its default: null strings and uid 0, with no parent
        /// link.
        /// </summary>
        public FvRsCtxMonPol(){
        }

        /// <summary>
        /// Links the object to pMo in both directions: it first records the parent, then registers
        /// itself with the parent. A null pMo fails at pMo.AddManagedObject, if not before.
        /// </summary>
        public FvRsCtxMonPol(ManagedObject pMo){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }       
        #endregion    
        /// <summary>
        /// Mark all properties of this managed object as dirty.
        /// </summary>
        public override void MarkDirty() {
            // Sets all five bits at once, so the next Dirty write emits dn, rn, status, the extra
            // attributes and tnMonEPGPolName. The getter-only attributes still need the All
            // option.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Add a child to this object.
        /// </summary>
        /// <param>
        /// mo: object to add as a child.
        /// </param>
        public void AddChild(ManagedObject mo){
            // This method sets no parent on mo and does not check for an object already in the
            // list; the two-argument constructor is the path that links both ways.
            child.Add(mo);
        }

        /// <summary>
        /// Write the XML for this object and all children.
        /// </summary>
        /// <param>
        /// w: XmlWriter object to write to.
        /// option: write out all attributes, or dirty attributes only.
        /// </param>      
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            // Supplies the default tag name, the same string passed as Meta's second argument.
            WriteXml(w, "fvRsCtxMonPol", option);
        }

        /// <summary>
        /// Write the XML for this object and all children.
        /// </summary>
        /// <param>
        /// w: XmlWriter object to write to.
        /// localName: what name the tag should have. 
        /// option: write out all attributes, or dirty attributes only.
        /// </param>      
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an unchanged object writes nothing, not even its start tag,
            // and its children are skipped because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The tag name comes from the caller, so a parent can write this object under another
            // element name.
            w.WriteStartElement(localName);
            // childAction and the other getter-only attributes appear only in a full write. A
            // Dirty write leaves them out even when they hold values.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Any option other than Dirty writes dn regardless of the mask; under Dirty, dn needs
            // bit 1. The same rule governs rn, status, the extra attributes and tnMonEPGPolName
            // with bits 2, 4, 8 and 16.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1U) != 0U) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2U) != 0U) {
                // When rn is null or empty but dn is set, the written rn is derived from dn. The
                // regex removes the longest prefix that ends in a '/' outside square brackets, so
                // "uni/tn-a/ctx-b/rsCtxMonPol" gives "rsCtxMonPol" and "x/node-[p/q]" gives
                // "node-[p/q]". A dn without such a '/' is written whole, and the rn field itself
                // is not changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?
            Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Under Dirty, status is sent only when bit 4 is set, and MarkDirty is the only code
            // in this class that sets it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4U) != 0U) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FvRsCtxMonPol.FLD_MASK0_TNMONEPGPOLNAME) != 0U) {
                w.WriteAttributeString("tnMonEPGPolName", tnMonEPGPolName);
            }
            // The typed uid is skipped when xtraProperty holds "Uid", which is the key
            // LoadFromXml's catch stores when a loaded uid failed to parse. The extra-attribute
            // loop below then writes that raw text back, so uid is not emitted twice.
            // XmlConvert.ToString writes plain decimal, e.g. 42 as "42".
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }


            // Extra attributes share bit 8 as a group, so under Dirty either all of them are
            // written or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8U) != 0U) {
                 foreach (string key in xtraProperty.Keys) {
                	// Keys were stored with their first letter upper-cased, and lowering it here
                	// turns a stored "Uid" back into "uid".
                	w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children must follow all of this element's attributes, because XmlWriter throws if
            // an attribute is written after child content has started.
            childWriteXml(w, option);
            // Pairs with WriteStartElement above; the Dirty early return comes before the start
            // tag, so the start and end tags stay matched.
            w.WriteEndElement();
        }

        /*
        * Method to parse all attributes and assign to corresponding property 
        * Specify the AciHandle to get event messages for Children created
        */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute. The saved value decides below whether any child content
            // follows.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored even when it is null (the default) and is passed unchanged to
            // every child created below.
            SetHandle(Acihandle);
            // Each pass moves the reader to the next attribute of the current element, and the
            // loop ends when none remain.
            while ( r.MoveToNextAttribute() ) {
                // An exception from any case, such as XmlConvert.ToUInt16 on bad text, does not
                // stop the load; the catch keeps the attribute's raw text instead.
                try {
                    switch (r.Name) {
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
                        // Attribute order matters here: an empty rn is rebuilt from dn only if dn
                        // was already set, for example by an earlier dn attribute. Otherwise the
                        // empty value is stored as read. The derivation uses the same regex as in
                        // WriteXml.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?
                        Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    case "tContextDn":
                        tContextDn = r.Value;
                        break;
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tRn":
                        tRn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    case "tnMonEPGPolName":
                        tnMonEPGPolName = r.Value;
                        break;
                    case "uid":
                        // Text outside 0 to 65535, such as "70000" or "abc", makes
                        // XmlConvert.ToUInt16 throw. The catch then keeps the text under the
                        // upper-cased key that WriteXml checks before writing uid.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    // If Add throws, for instance because the key is already stored, the catch
                    // block assigns the value through the indexer instead.
                    default:
                        // Unknown names are kept with their first letter upper-cased, so WriteXml
                        // can send them back.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                     // Every attribute that raised an exception above lands here under its
                     // upper-cased name, and the loop moves on to the next attribute.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's next node.
            if (isEmptyElement)
                return;
            // Reads up to this element's end tag. As long as each child's LoadFromXml, like this
            // one, stops at its own end tag, the first EndElement seen here closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element) {
                    // The element name is the only input to ClassFactory.CreateObject. The child
                    // is appended to the list before it is loaded.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    // The reader still sits on the child's start element here, so the child reads
                    // its own attributes and content with the same handle.
                    child.LoadFromXml(r, Acihandle);
                } 
            }
        }

        /// Gets parent dn for this MO based on the paren'ts MO named properties.
        public string MakePDn() {
            // Returns the fixed text "None", since a format string without placeholders comes back
            // unchanged. Neither dn nor the parent is consulted.
            return string.Format("None");
        }
    }
}
