/*
 * Holds one managed object's editable and read-only attributes and moves them to and from XML. The
 * string setters validate the new value against its RegularExpression attribute and then set that
 * field's bit in dirtyMask0, so a Dirty write emits only changed attributes. LoadFromXml assigns
 * fields straight from attributes, bypassing validation and dirty bits, and builds child objects
 * through ClassFactory. WriteXml walks the same attributes and hands children to childWriteXml.
 * Static metadata at the end describes each property and the object as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci{
public class HealthEvalP : ManagedObject {
        /// <summary>
        /// Read-only to callers: it is set only from the childAction attribute in LoadFromXml and
        /// written only when WriteXml runs with WriteXmlOption.All.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String Descr {
            get {
                return this.descr;
            }

            // ValidateProperty throws ValidationException before the dirty bit or the field
            // changes, so a rejected value leaves the object as it was. RegularExpressionAttribute
            // accepts null and the empty string, so either one clears Descr and still marks it
            // dirty.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public String ModTs {
            get {
                return this.modTs;
            }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public String Name {
            get {
                return this.name;
            }

            // This character class is narrower than Descr's: letters, digits, hyphen, period,
            // colon and underscore, up to 64 characters. A value such as "eval 1", which contains
            // a space, throws here.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String OwnerKey {
            get {
                return this.ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey"});
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public String OwnerTag {
            get {
                return this.ownerTag;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag"});
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// The pattern applies to the string, so a value such as "40" is checked against 0..100.
        /// A non-numeric string other than the meta's named value fails validation here, not later on
        /// the controller.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public String PnltCrit {
            get {
                return this.pnltCrit;
            }

            // Leading zeros are rejected: "0" and "40" pass, but "05" and "101" fail, and so does
            // "defaultValue " with a trailing space. A null value passes, because
            // RegularExpressionAttribute accepts it.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "PnltCrit"});
                this.dirtyMask0 |= FLD_MASK0_PNLTCRIT;
                this.pnltCrit = value;
            }
        }

        /// <summary>
        /// Uses the same pattern as PnltCrit. The four penalty setters differ only in member name
        /// and dirty bit, so a change to the accepted range has to be made in all four.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public String PnltMajor {
            get {
                return this.pnltMajor;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "PnltMajor"});
                this.dirtyMask0 |= FLD_MASK0_PNLTMAJOR;
                this.pnltMajor = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public String PnltMinor {
            get {
                return this.pnltMinor;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "PnltMinor"});
                this.dirtyMask0 |= FLD_MASK0_PNLTMINOR;
                this.pnltMinor = value;
            }
        }

        [RegularExpression(@"^([0-9]|[1-9][0-9]|100|defaultValue)$")]
        public String PnltWarn {
            get {
                return this.pnltWarn;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "PnltWarn"});
                this.dirtyMask0 |= FLD_MASK0_PNLTWARN;
                this.pnltWarn = value;
            }
        }

        /// <summary>
        /// Set only by LoadFromXml. A uid attribute that does not parse as UInt16 leaves this at
        /// its previous value and keeps the raw text in xtraProperty.
        /// </summary>
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }

        private System.String childAction;
        private System.String descr;
        private System.String lcOwn;
        private System.String modTs;
        private System.String name;
        private System.String ownerKey;
        private System.String ownerTag;
        private System.String pnltCrit;
        private System.String pnltMajor;
        private System.String pnltMinor;
        private System.String pnltWarn;
        private System.UInt16 uid;

        public HealthEvalP () {
        }

        /// <summary>
        /// Links this object to pMo first and then registers it with pMo. pMo must be non-null,
        /// because AddManagedObject is invoked on it.
        /// </summary>
        public HealthEvalP (ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends mo to the child list without setting mo's parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild (ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// FLD_MASK0 is 0xFFF, bits 0 through 11. Every bit this class defines (4 to 11) is set,
        /// along with bits 0 to 3, and any higher bits the mask held are cleared.
        /// </summary>
        public override void MarkDirty () {
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml (XmlWriter w, WriteXmlOption option  = WriteXmlOption.All) {
            this.WriteXml(w, "healthEvalP", option);
        }

        public override void WriteXml (XmlWriter w, String localName, WriteXmlOption option  = WriteXmlOption.All) {
            // A Dirty write of a clean object emits nothing, not even an empty element, so this
            // object's children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return ;
            }

            w.WriteStartElement(localName);
            // Attributes guarded by option == All (childAction, lcOwn, modTs, uid) never appear in
            // a Dirty write, and no setter marks them. Every other attribute is written under any
            // option except Dirty, and under Dirty only when its bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_DN) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PNLTCRIT) != 0)) {
                w.WriteAttributeString("pnltCrit", this.pnltCrit);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PNLTMAJOR) != 0)) {
                w.WriteAttributeString("pnltMajor", this.pnltMajor);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PNLTMINOR) != 0)) {
                w.WriteAttributeString("pnltMinor", this.pnltMinor);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_PNLTWARN) != 0)) {
                w.WriteAttributeString("pnltWarn", this.pnltWarn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_RN) != 0)) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing-group
                // pattern strips everything up to the last '/' that lies outside square brackets:
                // "uni/fabric/hsPols/hseval" gives "hseval", and "uni/x/y-[a/b]" gives "y-[a/b]".
                // A dn with no such '/' does not match and is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
                w.WriteAttributeString("status", this.status);
            }

            // The uid field is skipped when xtraProperty holds a Uid entry, which LoadFromXml
            // creates when the uid text fails to parse. The raw text is then written by the loop
            // below, so uid="70000", which overflows UInt16, comes back out as 70000 instead of 0.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)) {
                // Writes every stored extra attribute, including ones that failed to parse, so
                // they round-trip even though this class has no field for them.
                foreach (string defKey in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(defKey), this.xtraProperty[defKey]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml (XmlReader r, AciHandle Acihandle  = null) {
            // IsEmptyElement has to be read before moving to the attributes, because once the
            // reader sits on an attribute node it no longer reports the element's emptiness.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                    case "pnltCrit":
                        this.pnltCrit = r.Value;
                        break;
                    case "pnltMajor":
                        this.pnltMajor = r.Value;
                        break;
                    case "pnltMinor":
                        this.pnltMinor = r.Value;
                        break;
                    case "pnltWarn":
                        this.pnltWarn = r.Value;
                        break;
                    case "rn":
                        // This derivation needs dn, so it works only when the dn attribute comes
                        // before rn. Otherwise an empty rn stays empty here and is derived later
                        // by WriteXml.
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text such as "abc" or "70000". The catch
                        // below then stores the text under Uid in xtraProperty, and the field
                        // keeps its old value.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are stored with the first character upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // The indexer assignment overwrites, so if Add throws for a key already
                    // present, the later value replaces the earlier one instead of aborting the
                    // load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so returning here keeps the loop
            // below from consuming the parent's following nodes.
            if (isEmptyElement) {
                return ;
            }

            // The first EndElement seen here is taken as this element's end, which holds as long
            // as each child reads through its own end tag. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }

                if (r.NodeType != XmlNodeType.Element) { continue;
                }

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always the fixed text "uni/fabric/hsPols". The format string has no placeholders, so
        /// String.Format returns it as is.
        /// </summary>
        public String MakePDn () {
            return String.Format("uni/fabric/hsPols");
        }

        /// <summary>
        /// One bit per editable attribute, occupying bits 4 through 11. A new editable attribute
        /// needs a new bit here and a wider FLD_MASK0, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0_DESCR = ((uint) 1 << 4);

        private const uint FLD_MASK0_NAME = ((uint) 1 << 5);

        private const uint FLD_MASK0_OWNERKEY = ((uint) 1 << 6);

        private const uint FLD_MASK0_OWNERTAG = ((uint) 1 << 7);

        private const uint FLD_MASK0_PNLTCRIT = ((uint) 1 << 8);

        private const uint FLD_MASK0_PNLTMAJOR = ((uint) 1 << 9);

        private const uint FLD_MASK0_PNLTMINOR = ((uint) 1 << 10);

        private const uint FLD_MASK0_PNLTWARN = ((uint) 1 << 11);

        private const uint FLD_MASK0 = (((uint) 1 << 12) - 1);

        public static String[] AccessPrivilege = new String[]{"admin", "fabric-protocol-ops"};
        /// <summary>
        /// Each pattern here repeats the matching setter's RegularExpression pattern without ^ and
        /// $, so changing only one of the two lets them disagree.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[]{"defaultValue", "never"}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new String[]{}, new String[]{"0-4294967295"});

		/// <summary>
		/// The penalty metas give no pattern. Instead they list "defaultValue" and the range
		/// "0-100", which are the same values the setters' pattern accepts.
		/// </summary>
		public static readonly AciPropertyMeta PnltCritMeta = new AciPropertyMeta("PnltCrit", "pnltCrit", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{"defaultValue"}, new String[]{"0-100"});

		public static readonly AciPropertyMeta PnltMajorMeta = new AciPropertyMeta("PnltMajor", "pnltMajor", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{"defaultValue"}, new String[]{"0-100"});

		public static readonly AciPropertyMeta PnltMinorMeta = new AciPropertyMeta("PnltMinor", "pnltMinor", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{"defaultValue"}, new String[]{"0-100"});

		public static readonly AciPropertyMeta PnltWarnMeta = new AciPropertyMeta("PnltWarn", "pnltWarn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{"defaultValue"}, new String[]{"0-100"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[]{}, new String[]{"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-4294967295"});

		/// <summary>
		/// Bundles the fourteen property metas; ChildAction has none. The privilege list repeats
		/// AccessPrivilege's values in a separate array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("HealthEvalP", "healthEvalP", "hseval", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[]{"FaultDelegate"}, new String[]{"admin", "fabric-protocol-ops"}, new AciPropertyMeta[]{HealthEvalP.DescrMeta, HealthEvalP.DnMeta, HealthEvalP.LcOwnMeta, HealthEvalP.ModTsMeta, HealthEvalP.NameMeta, HealthEvalP.OwnerKeyMeta, HealthEvalP.OwnerTagMeta, HealthEvalP.PnltCritMeta, HealthEvalP.PnltMajorMeta, HealthEvalP.PnltMinorMeta, HealthEvalP.PnltWarnMeta, HealthEvalP.RnMeta, HealthEvalP.StatusMeta, HealthEvalP.UidMeta});
}
}
