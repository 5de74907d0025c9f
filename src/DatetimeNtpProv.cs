/*
 * Two object types map a set of time-server settings to and from XML elements, one editable and
 * one read-only. The editable type validates each value in its setters against the pattern
 * attribute on the property and records every change as a bit in dirtyMask0. WriteXml then uses
 * those bits so that, in Dirty mode, it writes only the attributes that changed. LoadFromXml fills
 * the private fields straight from the element's attributes, without validation or change bits. It
 * moves any attribute it doesn't know, or can't parse, into xtraProperty, and then loads each
 * nested element as a child object through ClassFactory. The read-only type follows the same load
 * path, but its WriteXml writes attributes only when called with WriteXmlOption.All.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci {
    /// <summary>
    /// Editable object with six settable properties: Descr, KeyId, MaxPoll, MinPoll, Name and
    /// Preferred. Every other value has only a getter and is filled only by LoadFromXml.
    /// </summary>
    public class DatetimeNtpProv : ManagedObject {
        /// <summary>
        /// Set only from the childAction XML attribute, and written back only in All mode, so a
        /// Dirty write never sends it.
        /// </summary>
        private string childAction;
        private string descr;
        private string epgDn;
        /// <summary>
        /// Held as ushort, so an XML value outside 0 to 65535 fails to parse in LoadFromXml and
        /// ends up in xtraProperty under "KeyId" instead.
        /// </summary>
        private ushort keyId;
        private string lcOwn;
        private string maxPoll;
        private string minPoll;
        private string modTs;
        private string monPolDn;
        private string name;
        private string preferred;
        private ushort uid;
        /// <summary>
        /// Lists the same two privileges as the privilege array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "fabric-protocol-mgmt"};
        public DatetimeNtpProv() {
        }

        /// <summary>
        /// The parent link is set before the object is registered with pMo, so the parent already
        /// holds a fully linked child once registration is done.
        /// </summary>
        public DatetimeNtpProv(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every change bit, both the named masks and bits 1 to 8, so that the next Dirty-mode
        /// WriteXml writes every writable attribute as if each had been changed.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Each settable property has its own bit, starting at 16. Bits 1, 2, 4 and 8 are tested in
        /// WriteXml for dn, rn, status and the extra properties, so the two sets don't overlap.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16;
        private const uint FLD_MASK0_KEYID = 32;
        private const uint FLD_MASK0_MAXPOLL = 64;
        private const uint FLD_MASK0_MINPOLL = 128;
        private const uint FLD_MASK0_NAME = 256;
        private const uint FLD_MASK0_PREFERRED = 512;
        /// <summary>
        /// 1023 is the sum of all ten bits from 1 through 512, so MarkDirty covers the four base
        /// bits and the six named masks together.
        /// </summary>
        private const uint FLD_MASK0 = 1023;
        /// <summary>
        /// Accepts 0 to 128 characters from letters, digits, space and the listed punctuation. A
        /// value of 129 characters, or one holding a double quote, '&lt;', '=' or '[', fails
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            // ValidateProperty throws a ValidationException before anything is assigned, so a
            // rejected value changes neither the field nor the mask. RegularExpressionAttribute
            // treats null and the empty string as valid, so both of them are stored.
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "Descr"});
                // The OR keeps the bits of properties already changed, so edits to several
                // properties pile up until something clears the mask.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
                descr = value;
            }
        }


        /// <summary>
        /// The pattern is the same as the one in the attribute on Descr but without the ^ and $
        /// anchors, so the two need to be kept in step when either changes.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                "Descr",
                "descr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Has no setter and no change bit. It comes only from XML and is written only in All mode.
        /// </summary>
        public string EpgDn {
            get {
                return epgDn;
            }
        }

        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta(
                "EpgDn",
                "epgDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Unlike the string properties, it has no pattern check. Any ushort value from 0 to 65535
        /// is stored and marked as changed.
        /// </summary>
        public ushort KeyId {
            get {
                return keyId;
            }

            set {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_KEYID;
                keyId = value;
            }
        }


        public static readonly AciPropertyMeta KeyIdMeta = new AciPropertyMeta(
                "KeyId",
                "keyId",
                typeof(ushort),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// The string array lists the names lcOwn may carry, such as local, policy or replica. The
        /// property itself stays read-only and is loaded as raw text.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue",
                        @"implicit",
                        @"local",
                        @"policy",
                        @"replica",
                        @"resolveOnBehalf"},
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Accepts the integers 4 through 16 written as decimal text, or the word defaultValue. For
        /// example "9" and "16" pass, while "3", "17" and "04" are rejected by the anchors.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([4-9]|1[0-6]|defaultValue)$")]
        public string MaxPoll {
            get {
                return maxPoll;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "MaxPoll"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_MAXPOLL;
                maxPoll = value;
            }
        }


        /// <summary>
        /// The "4-16" range in the last array agrees with the pattern on MaxPoll, and defaultValue
        /// is its single named value.
        /// </summary>
        public static readonly AciPropertyMeta MaxPollMeta = new AciPropertyMeta(
                "MaxPoll",
                "maxPoll",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue"},
                new string[] {
                        @"4-16"});
        /// <summary>
        /// Same accepted set as MaxPoll: "4" to "16" or defaultValue.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([4-9]|1[0-6]|defaultValue)$")]
        public string MinPoll {
            get {
                return minPoll;
            }

            set {
                // The check uses the pattern attribute above, and only then is the value
                // stored and marked as changed.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "MinPoll"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_MINPOLL;
                minPoll = value;
            }
        }


        public static readonly AciPropertyMeta MinPollMeta = new AciPropertyMeta(
                "MinPoll",
                "minPoll",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue"},
                new string[] {
                        @"4-16"});
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a day from 00 to 31, a
        /// 24-hour hh:mm:ss time, optional three-digit milliseconds and an optional +hh:mm offset.
        /// The names defaultValue and never are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                        @"defaultValue",
                        @"never"},
                new string[] {
                        @"0-4294967295"});
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                "MonPolDn",
                "monPolDn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// The first character must be a letter or digit, followed by up to 63 letters, digits,
        /// '_', '.' or '-', so names run from 1 to 64 characters. For example "ntp-a.1" passes and
        /// "-a" fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[a-zA-Z0-9][a-zA-Z0-9_.-]{0,63}$")]
        public string Name {
            get {
                return name;
            }

            // Name feeds MakeRn, so changing it changes the rn that MakeRn builds. The stored dn
            // and rn fields are left as they are.
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "Name"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                name = value;
            }
        }


        /// <summary>
        /// Marked as the naming property, which matches the {name} slot in the rn template
        /// "ntpprov-{name}" given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                "Name",
                "name",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                @"[a-zA-Z0-9][a-zA-Z0-9_.-]{0,63}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Only these exact, case-sensitive words pass: defaultValue, false, no, true, yes. For
        /// example "True" is rejected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string Preferred {
            get {
                return preferred;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty((object)value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                            MemberName = "Preferred"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_PREFERRED;
                preferred = value;
            }
        }


        public static readonly AciPropertyMeta PreferredMeta = new AciPropertyMeta(
                "Preferred",
                "preferred",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue",
                        @"false",
                        @"no",
                        @"true",
                        @"yes"},
                new string[] {
                        @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". Because every part is optional, it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Read-only, with no change bit. It is filled from XML and written only in All mode.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
                "Uid",
                "uid",
                typeof(ushort),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Bundles the class name, the XML element name, the rn template, the allowed child class
        /// names, the privileges and all fourteen property descriptions. MakeRn rebuilds the same
        /// "ntpprov-{name}" form by hand.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "DatetimeNtpProv",
                "datetimeNtpProv",
                "ntpprov-{name}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.InputOutput,
                new string[] {
                        "DatetimeRsNtpProvToEpg",
                        "DatetimeRsNtpProvToEpp",
                        "DatetimeRsNtpProvToNtpAuthKey",
                        "FaultCounts",
                        "HealthInst"},
                new string[] {
                        "admin",
                        "fabric-protocol-mgmt"},
                new AciPropertyMeta[] { DescrMeta,
                            DnMeta,
                            EpgDnMeta,
                            KeyIdMeta,
                            LcOwnMeta,
                            MaxPollMeta,
                            MinPollMeta,
                            ModTsMeta,
                            MonPolDnMeta,
                            NameMeta,
                            PreferredMeta,
                            RnMeta,
                            StatusMeta,
                            UidMeta});
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Only appends to the child list. Unlike the parent constructor, it neither calls
        /// SetParentManagedObject nor registers anything with a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name datetimeNtpProv, which matches the second name given to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "datetimeNtpProv", option);
        }

        /// <summary>
        /// In All mode every attribute is written. Dirty writes only writable attributes whose bit
        /// is set. Any other option writes the writable attributes regardless of their bits but
        /// leaves out the read-only ones.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write of an object with no changes returns before opening an element, so
            // nothing for this object, including its children, reaches the writer.
            if (((option==WriteXmlOption.Dirty)
                        && (!this.IsDirty()))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_DESCR)!=0)))) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 is the dn change bit. It is tested by value because it has no named constant
            // in this class.
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & 1)!=0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("epgDn", this.epgDn);
            }
            // If loading moved an unparsable keyId into xtraProperty, the typed value is skipped
            // here. The raw text is written later from xtraProperty, so the attribute appears only
            // once.
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_KEYID)!=0)))) {
                if (!xtraProperty.ContainsKey("KeyId")) w.WriteAttributeString("keyId", System.Xml.XmlConvert.ToString(this.keyId));
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_MAXPOLL)!=0)))) {
                w.WriteAttributeString("maxPoll", this.maxPoll);
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_MINPOLL)!=0)))) {
                w.WriteAttributeString("minPoll", this.minPoll);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_NAME)!=0)))) {
                w.WriteAttributeString("name", this.name);
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & FLD_MASK0_PREFERRED)!=0)))) {
                w.WriteAttributeString("preferred", this.preferred);
            }
            // When rn is empty but dn is set, rn is derived from dn. The regex removes everything
            // up to the last '/' that lies outside square brackets. For example "a/b/ntpprov-x"
            // gives "ntpprov-x", and "a/b/[c/d]" gives "[c/d]" because the slash inside the
            // brackets is not counted.
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & 2)!=0)))) {
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn)==true)
                            && (string.IsNullOrEmpty(this.dn)==false))
                            ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : this.rn));
            }
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & 4)!=0)))) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty already holds "Uid", which LoadFromXml puts there when the
            // uid text can't be parsed as a ushort.
            if ((option==WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Bit 8 stands for the extra properties as a group, so in Dirty mode they are all
            // written or none are. Each key gets its first letter lowered, which undoes the
            // FirstCharUpper applied on load.
            if ((((option!=WriteXmlOption.Dirty)
                        || ((dirtyMask0 & 8)!=0)))) {
                foreach (var prop in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // can't add attributes once child content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // To load the object from XML string.
        // </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // is false, and a self-closing element would then be mistaken for one with content.
            bool emptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below, so the whole subtree
            // shares it.
            this.SetHandle(Acihandle);
            // Fields are assigned directly rather than through the setters, so loaded values skip
            // pattern checks and set no change bits. A Dirty write right after loading therefore
            // emits nothing.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        // XmlConvert.ToUInt16 throws on text such as "abc" or "70000". The catch
                        // below then stores the raw text under "KeyId".
                        case "keyId":
                            this.keyId = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "maxPoll":
                            this.maxPoll = r.Value;
                            break;
                        case "minPoll":
                            this.minPoll = r.Value;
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
                        case "preferred":
                            this.preferred = r.Value;
                            break;
                        // The derivation only works if the dn attribute came before rn in the
                        // element. Otherwise dn is still empty here and the empty rn is kept.
                        case "rn":
                            this.rn = (((string.IsNullOrEmpty(r.Value)==true)
                                        && (string.IsNullOrEmpty(this.dn)==false))
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                        : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // Unknown attribute names are kept with their first letter raised, so
                        // WriteXml can write them back.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Reached on a parse failure, or when Add finds the key already present. The
                    // indexer overwrites instead of throwing, so the last value for a key wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the next element.
            if (emptyElement) {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first end tag met here is
            // this element's own, and returning leaves the reader on it.
            while (r.Read()) {
                if ((r.NodeType==System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType!=System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the class through the factory. The child is added to the
                // list before loading, so it stays in the list even if loading it throws.
                AciBase acitoolsChild = ClassFactory.CreateObject(r.Name);
                child.Add(acitoolsChild);
                acitoolsChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For example, name "srv1" gives "ntpprov-srv1". With a null name, string.Format inserts
        /// nothing and the result is "ntpprov-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("ntpprov-{0}", this.name);
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state, since the format string has
        /// no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }

    /// <summary>
    /// Read-only counterpart of DatetimeNtpProv: every property has only a getter, and values reach
    /// it only through LoadFromXml.
    /// </summary>
    public class DatetimeNtpProvider : ManagedObject {
        private string childAction;
        private string descr;
        private ushort keyId;
        private string lcOwn;
        private string maxPoll;
        private string minPoll;
        private string modTs;
        private string name;
        private string preferred;
        /// <summary>
        /// Has no match in the editable class. It is loaded from the vrf attribute and written only
        /// in All mode.
        /// </summary>
        private string vrf;
        public static string[] AccessPrivilege = new string[] {
                "admin",
                "fabric-protocol-mgmt"};
        /// <summary>
        /// Leaves all fields unset until LoadFromXml fills them.
        /// </summary>
        public DatetimeNtpProvider() {
        }

        /// <summary>
        /// Same link-then-register order as the editable class's parent constructor.
        /// </summary>
        public DatetimeNtpProvider(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 15 sets only bits 1, 2, 4 and 8. WriteXml here never tests individual bits, so the mask
        /// matters only through IsDirty.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// No named masks exist here because none of this class's properties has a setter.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// The C# property has only a getter, so Descr can only change through LoadFromXml.
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
                "Descr",
                "descr",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public ushort KeyId {
            get {
                return keyId;
            }
        }

        public static readonly AciPropertyMeta KeyIdMeta = new AciPropertyMeta(
                "KeyId",
                "keyId",
                typeof(ushort),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue",
                        @"implicit",
                        @"local",
                        @"policy",
                        @"replica",
                        @"resolveOnBehalf"},
                new string[] {
                        @"0-4294967295"});
        public string MaxPoll {
            get {
                return maxPoll;
            }
        }

        public static readonly AciPropertyMeta MaxPollMeta = new AciPropertyMeta(
                "MaxPoll",
                "maxPoll",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue"},
                new string[] {
                        @"4-16"});
        public string MinPoll {
            get {
                return minPoll;
            }
        }

        public static readonly AciPropertyMeta MinPollMeta = new AciPropertyMeta(
                "MinPoll",
                "minPoll",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue"},
                new string[] {
                        @"4-16"});
        public string ModTs {
            get {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {
                        @"defaultValue",
                        @"never"},
                new string[] {
                        @"0-4294967295"});
        public string Name {
            get {
                return name;
            }
        }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
                "Name",
                "name",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                @"[a-zA-Z0-9][a-zA-Z0-9_.-]{0,63}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public string Preferred {
            get {
                return preferred;
            }
        }

        public static readonly AciPropertyMeta PreferredMeta = new AciPropertyMeta(
                "Preferred",
                "preferred",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new string[] {
                        @"defaultValue",
                        @"false",
                        @"no",
                        @"true",
                        @"yes"},
                new string[] {
                        @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        public string Vrf {
            get {
                return vrf;
            }
        }

        /// <summary>
        /// The only property of this class with no counterpart in DatetimeNtpProv.
        /// </summary>
        public static readonly AciPropertyMeta VrfMeta = new AciPropertyMeta(
                "Vrf",
                "vrf",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                512,
                null,
                new string[] {
                        },
                new string[] {
                        @"0-4294967295"});
        /// <summary>
        /// Its rn template is "prov-{name}", which MakeRn reproduces. The child list and the twelve
        /// property descriptions differ from DatetimeNtpProv's Meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "DatetimeNtpProvider",
                "datetimeNtpProvider",
                "prov-{name}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {
                        "DatetimeNtpProviderStatus",
                        "DatetimeRsNtpProviderToNtpAuth",
                        "DatetimeStatistics"},
                new string[] {
                        "admin",
                        "fabric-protocol-mgmt"},
                new AciPropertyMeta[] { DescrMeta,
                            DnMeta,
                            KeyIdMeta,
                            LcOwnMeta,
                            MaxPollMeta,
                            MinPollMeta,
                            ModTsMeta,
                            NameMeta,
                            PreferredMeta,
                            RnMeta,
                            StatusMeta,
                            VrfMeta});
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Appends only. It neither sets this object as the child's parent nor registers the child
        /// with a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name datetimeNtpProvider, which matches the second name given to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "datetimeNtpProvider", option);
        }

        /// <summary>
        /// Every attribute is written only in All mode. Under Dirty, or any other option, only the
        /// element tag and the children's own output are produced, and Dirty with no set bits
        /// writes nothing at all.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option==WriteXmlOption.Dirty)
                        && (!this.IsDirty()))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("descr", this.descr);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            // As in the editable class, a raw keyId kept in xtraProperty suppresses the typed
            // value. Nothing in this method writes xtraProperty entries, though.
            if ((option==WriteXmlOption.All) && !xtraProperty.ContainsKey("KeyId")) {
                w.WriteAttributeString("keyId", System.Xml.XmlConvert.ToString(this.keyId));
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("maxPoll", this.maxPoll);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("minPoll", this.minPoll);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("preferred", this.preferred);
            }
            // Same rn derivation as above: with rn empty and dn "x/y/prov-a", the written rn is
            // "prov-a".
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn)==true)
                            && (string.IsNullOrEmpty(this.dn)==false))
                            ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : this.rn));
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option==WriteXmlOption.All)) {
                w.WriteAttributeString("vrf", this.vrf);
            }
            // Children get the same option, so each child decides for itself what to write.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // To load the object from XML string.
        // </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Read before moving onto attributes, for the same reason as in DatetimeNtpProv.
            bool emptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are filled directly, bypassing validation and change bits, as in
            // DatetimeNtpProv.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // Text that doesn't fit a ushort throws here, and the catch stores it in
                        // xtraProperty as "KeyId".
                        case "keyId":
                            this.keyId = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "maxPoll":
                            this.maxPoll = r.Value;
                            break;
                        case "minPoll":
                            this.minPoll = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "preferred":
                            this.preferred = r.Value;
                            break;
                        // As in the other class, the derivation only works if dn appeared earlier
                        // in the attribute order.
                        case "rn":
                            this.rn = (((string.IsNullOrEmpty(r.Value)==true)
                                        && (string.IsNullOrEmpty(this.dn)==false))
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                        : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vrf":
                            this.vrf = r.Value;
                            break;
                        // Unknown names are stored with their first letter raised, but this
                        // class's WriteXml never writes them back out.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Overwrites through the indexer, so a repeated key or a failed parse replaces
                    // any earlier value instead of throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (emptyElement) {
                return;
            }
            // Loads each nested element through the factory and returns on this element's own end
            // tag, skipping text and other node types.
            while (r.Read()) {
                if ((r.NodeType==System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType!=System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                AciBase acitoolsChild = ClassFactory.CreateObject(r.Name);
                child.Add(acitoolsChild);
                acitoolsChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For example, name "a1" gives "prov-a1", which matches the rn template in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("prov-{0}", this.name);
        }

        // <summary>
        // To gernerate the pointer to the parent class which is "sys/time"
        // </summary>
        public string MakePDn() {
            // A constant string that uses no fields of this object.
            return string.Format("sys/time");
        }
    }
}
