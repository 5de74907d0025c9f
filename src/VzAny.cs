/*
 * Holds the fields of one vzAny element and moves them to and from XML. LoadFromXml copies each
 * known attribute into its field and keeps unknown or unparsable ones as text in xtraProperty. It
 * then creates and loads one child object per nested element through ClassFactory. The Descr,
 * MatchT and Name setters check the value against a regular expression and set a bit in
 * dirtyMask0, so WriteXml with WriteXmlOption.Dirty emits only those changed attributes; MarkDirty
 * sets every bit at once. The static meta fields describe each property and the allowed child
 * classes.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Text.RegularExpressions;

    using System.ComponentModel.DataAnnotations;

    public class VzAny : ManagedObject {
        private string childAction;
        private string configSt;
        private string descr;
        private string lcOwn;
        private string matchT;
        private string modTs;
        private string monPolDn;
        private string name;
        private string pcTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. Text outside that range, or
        /// text that is not a number, leaves the field unchanged and is kept under "Uid" in
        /// xtraProperty instead.
        /// </summary>
        private ushort uid;
        private string useAnyDef;

        /// <summary>
        /// Each bit of dirtyMask0 gates one attribute group in WriteXml: 0x001 is dn, 0x002 is rn,
        /// 0x004 is status and 0x008 is the extra properties, while these three constants gate
        /// descr, matchT and name.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x010u;
        private const uint FLD_MASK0_MATCHT = 0x020u;
        private const uint FLD_MASK0_NAME = 0x040u;
        /// <summary>
        /// The OR of all seven bits: 0x01 + 0x02 + 0x04 + 0x08 + 0x10 + 0x20 + 0x40 = 0x7f.
        /// </summary>
        private const uint FLD_MASK0 = 0x07fu;

        /// <summary>
        /// Maps the 13 child class names to 0 through 12, in the same order as the child-class
        /// array given to Meta below.
        /// </summary>
        private static Dictionary<string, int> childClassIndex = new Dictionary<string, int> {
            { "FaultCounts", 0 },
            { "FaultInst", 1 },
            { "HealthInst", 2 },
            { "VzConsCtrctLbl", 3 },
            { "VzConsLbl", 4 },
            { "VzConsSubjLbl", 5 },
            { "VzProvCtrctLbl", 6 },
            { "VzProvLbl", 7 },
            { "VzProvSubjLbl", 8 },
            { "VzRsAnyToCons", 9 },
            { "VzRsAnyToConsIf", 10 },
            { "VzRsAnyToProv", 11 },
            { "VzRtTermToAny", 12 },
        };

        public VzAny() {
        }


        /// <summary>
        /// Sets the parent reference on this object first, then registers the object with pMo, so
        /// pMo must not be null.
        /// </summary>
        public VzAny(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Assigns the whole mask rather than ORing it in, so a following Dirty write includes dn,
        /// rn, status, the extra properties, descr, matchT and name.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
               return this.childAction;
            }
        }

        public string ConfigSt {
            get {
               return this.configSt;
            }
        }

        /// <summary>
        /// Allows 0 to 128 characters from the listed set. RegularExpressionAttribute treats null
        /// and the empty string as valid, so the setter accepts both.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
               return this.descr;
            }
            set {
                // Validation comes first: if ValidateProperty throws a ValidationException,
                // neither the dirty bit nor the field changes. For example, "a<b" is rejected
                // because '<' is not in the pattern's set.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // ORing keeps the bits set by earlier setters, and this bit is set even when the
                // new value equals the old one.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
               this.descr = value;
            }
        }

        public string LcOwn {
            get {
               return this.lcOwn;
            }
        }

        /// <summary>
        /// Case-sensitive match on exactly one of five words, so "All" passes and "all" throws.
        /// </summary>
        [RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
        public string MatchT {
            get {
               return this.matchT;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MatchT" });
                this.dirtyMask0 |= FLD_MASK0_MATCHT;
               this.matchT = value;
            }
        }

        public string ModTs {
            get {
               return this.modTs;
            }
        }

        public string MonPolDn {
            get {
               return this.monPolDn;
            }
        }

        /// <summary>
        /// Allows up to 64 letters, digits, '-', '.', ':' or '_'; a space or a '/' makes the setter
        /// throw.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
               return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
               this.name = value;
            }
        }

        public string PcTag {
            get {
               return this.pcTag;
            }
        }

        public ushort Uid {
            get {
               return this.uid;
            }
        }

        public string UseAnyDef {
            get {
               return this.useAnyDef;
            }
        }

        /// <summary>
        /// Appends mo to the child list without setting mo's parent and without checking its class
        /// against childClassIndex.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vzAny", option);
        }

        /// <summary>
        /// option picks which attributes are written. All writes every field. Dirty writes nothing
        /// when IsDirty() is false, and otherwise writes only the attributes whose bit is set in
        /// dirtyMask0. Any other value writes just the attributes guarded by option != Dirty:
        /// descr, dn, matchT, name, rn, status and the extra properties. Read-only fields such as
        /// configSt or pcTag appear only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configSt", this.configSt);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // No setter in this class sets bit 0x001, so in Dirty mode dn is written only after
            // MarkDirty or another write to dirtyMask0 has set that bit.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x001u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MATCHT) != 0) {
                w.WriteAttributeString("matchT", this.matchT);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pcTag", this.pcTag);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x002u) != 0) {
                // When rn is empty and dn is known, rn is derived from dn. The pattern matches the
                // longest prefix ending in a '/' that lies outside square brackets, tracking
                // bracket depth with the balancing group d, and removes that prefix. Example:
                // "uni/tn-a/ctx-b/any" gives "any", and "uni/x/anydef-[uni/tn-a/any]" gives
                // "anydef-[uni/tn-a/any]" because slashes inside brackets are skipped. A dn with
                // no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x004u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty holds "Uid", which LoadFromXml stores when the uid text
            // failed to parse. That raw text is then written by the extras loop below, so uid is
            // not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("useAnyDef", this.useAnyDef);
            }

            // Writes each extra property under its key with the first character lowered, reversing
            // the upper-casing done on load. In Dirty mode they all go out together once bit 0x008
            // is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x008u) != 0) {
               foreach (String x in xtraProperty.Keys) {
                  w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
               }
            }
            // Children come after the attributes because XmlWriter accepts no attributes once
            // element content has started; the same option is handed on to them.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag.
        /// For an empty element it leaves the reader on the start tag or on its last attribute.
        /// Attributes absent from the XML keep their current field values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once the reader sits on an attribute
            // IsEmptyElement is false, and an empty element would look as if it had content.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try wraps the whole switch, so an attribute whose handling throws is kept as
                // text in xtraProperty instead of ending the load. Examples are a uid of "70000",
                // which is above 65535 and raises OverflowException, or "abc", which raises
                // FormatException.
                try {
                switch(r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "configSt":
                    this.configSt = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "matchT":
                    this.matchT = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;
                case "name":
                    this.name = r.Value;
                    break;
                case "pcTag":
                    this.pcTag = r.Value;
                    break;
                case "rn":
                    // Uses dn as it stands at this point, which holds the new value only if the dn
                    // attribute came earlier in the element. Otherwise an empty rn either stays
                    // empty or is derived from a previously held dn.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "uid":
                    this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "useAnyDef":
                    this.useAnyDef = r.Value;
                    break;
                default:
                    // Attributes with no matching field are kept under their name with the first
                    // letter made upper case, so WriteXml can send them back.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Text, comments and whitespace are skipped. The first EndElement met here is this
            // element's own end tag, as long as each child's LoadFromXml stops on its own end tag,
            // as this one does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class. The child joins the list before it loads and
                // receives the same handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }






        /// <summary>
        /// Returns the fixed text "None"; a format string without placeholders comes back as is.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }



        /// <summary>
        /// Access privileges to the managed object. The access privilege mask.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-connectivity-l3"};





        /// <summary>
        /// Meta information for the ConfigSt property.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Descr property.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Dn property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the LcOwn property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the MatchT property.
        /// </summary>
        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the ModTs property.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the MonPolDn property.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Name property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the PcTag property.
        /// </summary>
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Rn property.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Status property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the Uid property.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta information for the UseAnyDef property.
        /// </summary>
        public static readonly AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef", "useAnyDef", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});


        /// <summary>
        /// Meta information for the VzAny class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzAny", "vzAny", "any", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl", "VzRsAnyToCons", "VzRsAnyToConsIf", "VzRsAnyToProv", "VzRtTermToAny"}, new string[] {"admin", "tenant-connectivity-l3"}, new AciPropertyMeta[] {ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, RnMeta, StatusMeta, UidMeta, UseAnyDefMeta});

    }
}
