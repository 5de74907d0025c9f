/*
 * Maps one filter-attachment relation object to and from XML. LoadFromXml fills the private fields
 * from a reader's attributes and recursively builds child objects through ClassFactory, and
 * WriteXml emits them back as a vzRsFiltAtt element. Only TnVzFilterName can be set by callers;
 * its setter validates the value and sets a bit in the inherited dirtyMask0, which WriteXml checks
 * in Dirty mode so that only changed attributes are written. Attributes the switch does not
 * recognise, and values that fail to parse, are kept in xtraProperty and written back as they
 * came. The static meta fields describe each attribute and the naming rule that MakeRn follows.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{

/** 
 * Relation from a Attachment of a Filter Entry(a vzRsFiltAtt) to a Filter(a vzFilter).
 */
public class VzRsFiltAtt : ManagedObject {
        /// <summary>
        /// These values come from the server; apart from tnVzFilterName none has a public setter,
        /// so they change only through LoadFromXml, and most are written only when WriteXml runs
        /// with the All option.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnVzFilterName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value that is not numeric or lies outside 0 to
        /// 65535 never reaches this field; the catch in LoadFromXml keeps such text instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 of dirtyMask0 belongs to tnVzFilterName; bits 0 to 3 are tested inline in WriteXml
        /// for dn, rn, status and the extra properties respectively.
        /// </summary>
        private const uint FLD_MASK0_TNVZFILTERNAME = 1U << 4;
        /// <summary>
        /// All five tracked bits, 0x1F or 31; MarkDirty assigns it to force every tracked attribute
        /// into a Dirty-mode write.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 0) | (1U << 1) | (1U << 2) | (1U << 3) | (1U << 4);

        private static Dictionary<string, int> propertyIndex;

        /** 
         * Constructor to create new local managed object, users shall use this to create new local managed object.
         */
        public VzRsFiltAtt(): base() {
        }

        /** 
         * Constructor used by internal SDK framework to store retrieved data.
         */
        public VzRsFiltAtt(ManagedObject pMo)
            : base() {
            // The parent link is set before the object registers itself with pMo; pMo must be
            // non-null because AddManagedObject is called on it directly.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the mask, so afterwards dn, rn, status, the extra properties and
        /// tnVzFilterName are all written in Dirty mode, whatever had changed before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get { return childAction;}
        }

        public string ForceResolve {
            get { return forceResolve;}
        }

        public string LcOwn {
            get { return lcOwn;}
        }

        public string ModTs {
            get { return modTs;}
        }

        public string MonPolDn {
            get { return monPolDn;}
        }

        public string RType {
            get { return rType;}
        }

        public string State {
            get { return state;}
        }

        public string StateQual {
            get { return stateQual;}
        }

        public string TCl {
            get { return tCl;}
        }

        public string TContextDn {
            get { return tContextDn;}
        }

        public string TDn {
            get { return tDn;}
        }

        public string TRn {
            get { return tRn;}
        }

        public string TType {
            get { return tType;}
        }

        /// <summary>
        /// The attribute takes effect only through the Validator call in the setter;
        /// RegularExpressionAttribute lets null and empty strings pass, so only non-empty values
        /// are checked against the 1 to 64 character rule.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVzFilterName {
            get { return tnVzFilterName;}
            set { 
                // Validation runs first and throws ValidationException on a mismatch, so a
                // rejected value such as 'a b' (space not allowed) leaves both the field and the
                // dirty bit as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVzFilterName" });
                // Raising the bit makes a Dirty-mode WriteXml include tnVzFilterName, the same
                // value MakeRn builds the rn from.
                dirtyMask0 |= FLD_MASK0_TNVZFILTERNAME;
                tnVzFilterName = value;
            }
        }

        public ushort Uid {
            get { return uid;}
        }

        public void AddChild(ManagedObject mo) {
            // The child list holds AciBase items, hence the explicit cast; children are emitted
            // after the attributes by childWriteXml.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the fixed element name vzRsFiltAtt, the same name Meta uses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzRsFiltAtt", option);
        }

        /// <summary>
        /// Three modes: All writes every attribute; Dirty writes only attributes whose dirtyMask0
        /// bit is set; any other option writes dn, rn, status, tnVzFilterName and the extra
        /// properties but skips the read-only ones.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object in Dirty mode emits nothing, not even an empty element, and its
            // children are not visited.
            if(option ==  WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 1)) != 0)
            {
                // When rn is unset it is derived from dn. The regex removes everything up to the
                // last slash outside square brackets; the balancing group d counts open brackets,
                // and the match fails while any is unclosed. For dn 'uni/tn-t1/ap-[a/b]' this
                // yields 'ap-[a/b]', and a dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 2)) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZFILTERNAME) != 0)
            {
                w.WriteAttributeString("tnVzFilterName", tnVzFilterName);
            }
            // Skipped when xtraProperty holds a 'Uid' entry, which LoadFromXml creates when the
            // uid text fails to parse; without this check the element would get uid twice, here
            // and from the loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra properties share bit 3; keys are passed through Utils.FirstCharLower here,
            // while LoadFromXml stored them through Utils.FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1U << 3)) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option after all attributes, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement reports false
            // once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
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
                            // An empty rn is rebuilt from dn with the same bracket-aware regex as
                            // WriteXml, but only if dn appeared earlier in attribute order;
                            // otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tnVzFilterName":
                            tnVzFilterName = r.Value;
                            break;
                        case "uid":
                            // Input like 'abc' or '70000' throws here; the catch then keeps the
                            // raw text under 'Uid', and the field keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary.Add throws if the key already exists; the catch then
                            // overwrites it through the indexer, so the later value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch lands here, so the attribute is kept as a string
                    // rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (empty)
                return;
            // Stops at the first end tag, which is this element's own; this relies on each child's
            // LoadFromXml reading its subtree through its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create; the child is added first and then
                // loads itself with the same handle.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows the rsfiltAtt-{tnVzFilterName} template in Meta: 'f1' gives 'rsfiltAtt-f1',
            // and a null name gives 'rsfiltAtt-'.
            return string.Format("rsfiltAtt-{0}", tnVzFilterName);
        }

        public string MakePDn() {
            // Returns the literal text None; no parent dn is computed.
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same two privileges that are passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
            "admin",
            "tenant-security",
        };
        /// <summary>
        /// Describes dn for the metadata framework; the entries below use the same argument layout,
        /// with keyword lists such as true, false, yes and no for forceResolve.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Besides the naming property, status is the only entry that is not ReadOnly; its pattern
        /// accepts up to three comma-separated words from created, modified and deleted, for
        /// example 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "unspecified", "vzFilter" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Naming access marks tnVzFilterName as the key inside the rn; the pattern repeats the
        /// setter's RegularExpression without anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnVzFilterNameMeta = new AciPropertyMeta("TnVzFilterName", "tnVzFilterName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Ties the class name, element name and rn template together, and lists the property metas
        /// in the same order in which WriteXml emits the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsFiltAtt", "vzRsFiltAtt", "rsfiltAtt-{tnVzFilterName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-security" },
                new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzFilterNameMeta, UidMeta });
    }
}
