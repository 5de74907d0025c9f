/*
 * Models a building entry in a managed-object tree and converts it to and from XML. The static
 * constructor builds the property and class metadata once. The Descr and Name setters validate
 * input and set bits in dirtyMask0, which WriteXml reads so that the Dirty option emits only
 * flagged attributes while All emits everything. LoadFromXml fills fields straight from
 * attributes, then creates each nested element through ClassFactory and lets it read itself.
 * MakeRn derives the relative name from name.
 */
using System;

namespace Calranex.Aci {
    ///<summary>
    ///A class that represents details of building in which this AP is connected.
    ///</summary>
    public class GeoBuilding : ManagedObject {
        public static string[] AccessPrivilege = new String[] { "admin" };
        
        
        ///<summary>
        ///A regular expression that is used to validate __descr__ property value.
        ///</summary>
        public const string DescrValidationRegExp = "^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$";
        
        ///<summary>
        ///A property class that represents __descr__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta DescrMeta;

        ///<summary>
        ///A property class that represents __dn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta DnMeta;

        ///<summary>
        ///A property class that represents __lcOwn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta;

        ///<summary>
        ///A property class that represents __modTs__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta;

        ///<summary>
        ///A regular expression that is used to validate __name__ property value.
        ///</summary>
        public const string NameValidationRegExp = "^[\\-\\.:_a-zA-Z0-9]{1,64}$";
        
        ///<summary>
        ///A property class that represents __name__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta NameMeta;

        ///<summary>
        ///A property class that represents __rn__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta RnMeta;

        ///<summary>
        ///A property class that represents __status__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta;

        ///<summary>
        ///A property class that represents __uid__ property in the Meta Data.
        ///</summary>
        public static readonly AciPropertyMeta UidMeta;

        ///<summary>
        ///A meta class that represents geoBuilding in the Managed Information Tree
        ///</summary>
        public static readonly AciMoMeta Meta;
        
        ///<summary>
        ///A string that represents childAction property in the MO.
        ///</summary>
        private string childAction;

        ///<summary>
        ///A string that represents descr property in the MO.
        ///</summary>
        private string descr;

        ///<summary>
        ///A string that represents lcOwn property in the MO.
        ///</summary>
        private string lcOwn;

        ///<summary>
        ///A string that represents modTs property in the MO.
        ///</summary>
        private string modTs;

        ///<summary>
        ///A string that represents name property in the MO.
        ///</summary>
        private string name;

        ///<summary>
        ///A Number that represents uid property in the MO.
        ///</summary>
        private ushort uid;
        /// <summary>
        /// Each flag is a bit of dirtyMask0: 16 is descr and 32 is name. WriteXml also tests 1 for
        /// dn, 2 for rn, 4 for status and 8 for extra properties, so 63 sets all six.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0 = 63u;
        
        /// <summary>
        /// Runs once before the class is first used, so every metadata field is set before anything
        /// reads it. Meta ties the naming template building-{name} to the Name property, marked
        /// Naming, and lists GeoFloor as its one child class.
        /// </summary>
        static GeoBuilding() {
            DescrMeta = 
                       new AciPropertyMeta(
                       "Descr", "descr", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", 
                       new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            DnMeta = 
                       new AciPropertyMeta(
                       "Dn", "dn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            LcOwnMeta = 
                       new AciPropertyMeta(
                       "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
                       new string[] {
                               "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, 
                       new string[] {
                               "0-4294967295"});
            ModTsMeta = 
                       new AciPropertyMeta(
                       "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                       new string[] {
                               "defaultValue", "never"}, new string[] {
                               "0-4294967295"});
            NameMeta = 
                       new AciPropertyMeta(
                       "Name", "name", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            RnMeta = 
                       new AciPropertyMeta(
                       "Rn", "rn", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            StatusMeta = 
                       new AciPropertyMeta(
                       "Status", "status", typeof(string), _VersionMeta.Version102j, 
                       AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, 
                       new string[] {
                               "0-4294967295"});
            UidMeta = 
                       new AciPropertyMeta(
                       "Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 
                       null, null, null, new string[] {}, new string[] {
                               "0-4294967295"});
            Meta = 
                       new AciMoMeta(
                       "GeoBuilding", "geoBuilding", "building-{name}", _VersionMeta.Version102j, 
                       AciMoMeta.AccessType.InputOutput, new string[] {
                               "GeoFloor"}, new String[] {
                               "admin"}, new AciPropertyMeta[] {
                               DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        }
        public GeoBuilding() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded first, then pMo adds this object as a child. A
        /// null pMo fails at pMo.AddManagedObject with NullReferenceException.
        /// </summary>
        public GeoBuilding(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all six bits, so a following Dirty write includes descr, dn, name, rn, status and
        /// the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(DescrValidationRegExp)]
        public string Descr {
            get {
                return descr;
            }
            set {
                // Validation against the RegularExpression attribute runs first and throws
                // ValidationException on a mismatch, so a rejected value leaves descr and its
                // dirty bit unchanged. For example, a 129-character text fails the limit of 128.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        [System.ComponentModel.DataAnnotations.RegularExpression(NameValidationRegExp)]
        public string Name {
            get {
                return name;
            }
            set {
                // Same order as Descr: validate, flag bit 32, then store. "b 1" is rejected, since
                // a space is outside the allowed letters, digits, hyphen, dot, colon and
                // underscore.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {
                    MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        /// There is no setter: uid changes only when LoadFromXml parses a uid attribute, and it is
        /// 0 on a new object.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }
        /// <summary>
        /// Appends mo to the same child collection LoadFromXml fills, but does not set mo's parent
        /// as the pMo constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "geoBuilding", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Under Dirty, an object for which IsDirty returns false writes nothing, not even its
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are written only under All. descr, dn, name, rn,
            // status and the extra properties are written unconditionally under any option but
            // Dirty, and under Dirty only when their own bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0)) {
                // With rn empty and dn set, rn is cut from dn. The pattern consumes text while
                // counting [ and ] as a depth and may only end on a slash at depth zero, so the
                // greedy match reaches the last such slash, and removing it leaves the final part.
                // "a/b/building-b1" gives "building-b1", "a/x-[p/q]" gives "x-[p/q]", and a dn
                // with no slash outside brackets is written whole.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // Skipped when the extra properties hold "Uid", which LoadFromXml adds when the uid
            // text fails to parse. The loop below then writes that raw text as uid, so the
            // attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Keys go back through FirstCharLower, pairing with the FirstCharUpper applied when
            // LoadFromXml stored them.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0)) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Must be read before moving to the attributes, because on an attribute the reader no
            // longer reports the element as empty. Read later, an empty element would look like
            // one with content, and the child loop would read on past this element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes go straight into the fields, bypassing the setters, so nothing is
            // validated and no dirty bit is set.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        // Deriving rn from dn works only if dn came earlier in the attribute list;
                        // an empty rn that comes before dn stays empty.
                        case "rn":
                            rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A failing attribute is kept raw under its upper-cased name and reading goes
                    // on. For example, uid="70000" overflows ToUInt16, leaves uid as it was and
                    // stores "70000" under "Uid". The same catch covers an Add that throws,
                    // storing through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Each child element is built by ClassFactory from its tag name, added to child and
            // left to load itself, which carries the reader past that child's end tag. The first
            // EndElement met here is therefore this element's own. Text and other non-element
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase NewMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(NewMo);
                NewMo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Matches the building-{name} template in Meta: name "b1" gives "building-b1", and a null
        /// name gives "building-".
        /// </summary>
        public override string MakeRn() {
            return String.Format("building-{0}", name);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
