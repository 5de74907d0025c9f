/*
 * Holds the attributes of one node object, lets callers change the writable ones under pattern
 * validation, and converts the object to and from an XML element named traceroutepTrNode. Each
 * setter validates first, then sets its bit in dirtyMask0, so WriteXml with WriteXmlOption.Dirty
 * can emit only the attributes changed since the last reset. LoadFromXml fills the backing fields
 * directly without touching those bits. It keeps unknown or unparsable attributes in xtraProperty
 * and builds nested elements as child objects through ClassFactory. The static meta objects
 * describe each property's XML name, access kind, pattern and allowed named values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;





namespace Calranex.Aci {
using System =global::System;
public class TraceroutepTrNode : ManagedObject {

        /// <summary>
        /// Backing fields hold attribute text as read or set; LoadFromXml assigns them directly, so
        /// values loaded from XML skip both setter validation and the dirty bits.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string descr;
        private string freq;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operState;
        private string ownerKey;
        private string ownerTag;
        private string payloadSz;
        /// <summary>
        /// The only field parsed from text: XmlConvert.ToUInt16 limits it to 0 through 65535, and
        /// WriteXml turns it back into text with XmlConvert.ToString.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Each writable property owns one bit from 0x10 upward; WriteXml uses the lower bits 0x1,
        /// 0x2, 0x4 and 0x8 as literals for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10;
        private const uint FLD_MASK0_DESCR = 0x20;
        private const uint FLD_MASK0_NAME = 0x40;
        private const uint FLD_MASK0_OWNERKEY = 0x80;
        private const uint FLD_MASK0_OWNERTAG = 0x100;
        private const uint FLD_MASK0_PAYLOADSZ = 0x200;
        /// <summary>
        /// Union of every bit from 0x1 to 0x200, so assigning it flags all tracked attributes at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FF;
        private static Dictionary<string, int> propertyIndex;

        public TraceroutepTrNode() {
        }


        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child list, so
        /// the new node is reachable from both directions.
        /// </summary>
        public TraceroutepTrNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }






        /// <summary>
        /// Holds the same four privilege names that are passed to Meta; the two lists must be
        /// changed together.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","fabric-connectivity-util","fabric-protocol-ops","fabric-protocol-util"};



        /// <summary>
        /// Assigns rather than ORs, so afterwards a Dirty write emits every writable attribute plus
        /// dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }







        /// <summary>
        /// The value must be exactly one of the five names. Validation runs before the bit and the
        /// field are set, so a rejected value throws ValidationException and leaves both the field
        /// and dirtyMask0 unchanged.
        /// </summary>
        [RegularExpression("^(defaultValue|start|stop|suspend|unknown)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
               dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }



        /// <summary>
        /// There is no setter; the value comes only from LoadFromXml and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }






        /// <summary>
        /// Accepts 0 to 128 characters from the listed set, so an empty description passes;
        /// characters such as quotes, angle brackets, square brackets and equals signs are
        /// rejected.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
               dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }



        /// <summary>
        /// Freq, LcOwn, ModTs, MonPolDn and OperState only have getters. They are filled solely
        /// from XML, have no dirty bit, and appear in output only under WriteXmlOption.All.
        /// </summary>
        public string Freq {
            get {
                return freq;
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



        public string MonPolDn {
            get {
                return monPolDn;
            }
        }



        /// <summary>
        /// Name is the naming property that MakeRn puts into the relative name, so changing it
        /// changes the object's identity; for example, "node-1.a" passes, while "node 1" fails
        /// because spaces are not in the set.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
               dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }






        public string OperState {
            get {
                return operState;
            }
        }





        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
               dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }





        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
               dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }






        /// <summary>
        /// The pattern is checked on a string value, so the value must be a number between 20 and
        /// 8904 or the meta's named value; the setter validates it before storing.
        /// </summary>
        [RegularExpression(@"^([2-9][0-9]|[1-9][0-9]{2}|[1-7][0-9]{3}|8[0-8][0-9]{2}|890[0-4]|defaultValue)$")]
        public string PayloadSz {
            get {
                return payloadSz;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PayloadSz" });
               dirtyMask0 |= FLD_MASK0_PAYLOADSZ;
                payloadSz = value;
            }
        }




        /// <summary>
        /// Read-only; a uid attribute that fails to parse ends up in xtraProperty under "Uid"
        /// instead of here.
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }







        /// <summary>
        /// Describes adminSt: its XML name, its read-write access, and the named values that match
        /// the RegularExpression on the AdminSt property.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","start","stop","suspend","unknown"},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {"one-shot"},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta OperStateMeta = new AciPropertyMeta("OperState", "operState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","invalid","valid"},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] {"0-4294967295"});





        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {},new string[] {"0-4294967295"});





        /// <summary>
        /// The range 20-8904 matches the numeric alternatives of the pattern on PayloadSz;
        /// defaultValue is the only named value.
        /// </summary>
        public static readonly AciPropertyMeta PayloadSzMeta = new AciPropertyMeta("PayloadSz", "payloadSz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"},new string[] {"20-8904"});





        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});





        /// <summary>
        /// The pattern allows up to three comma-separated names, such as "created,modified" or
        /// "deleted"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"});




        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});



        /// <summary>
        /// Ties together the class name, the relative-name template trNode-{name} that MakeRn
        /// follows, the allowed child class names, the privileges, and every property meta in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TraceroutepTrNode", "traceroutepTrNode", "trNode-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "TraceroutepRsTrDst", "TraceroutepRsTrSrc"}, new string[] {"admin", "fabric-connectivity-util", "fabric-protocol-ops", "fabric-protocol-util"}, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, FreqMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStateMeta, OwnerKeyMeta, OwnerTagMeta, PayloadSzMeta, RnMeta, StatusMeta, UidMeta});

        /// <summary>
        /// Only appends to the inherited child list and, unlike the parent constructor, does not
        /// set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses traceroutepTrNode as the element name; the overload below lets a caller choose
        /// another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "traceroutepTrNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Writable attributes are written in every mode except Dirty; in Dirty mode they are
            // written only when their bit is set, so a null field still produces an attribute in
            // the other modes.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0))
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            // Read-only attributes are written only under All; any other option leaves them out.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("freq", freq);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("operState", operState);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PAYLOADSZ) != 0))
            {
                w.WriteAttributeString("payloadSz", payloadSz);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                // When rn is empty but dn is known, rn is derived by removing the longest prefix
                // of dn that ends at a slash outside square brackets; the balancing group d counts
                // open brackets. For example, "uni/fabric/trNode-[a/b]" gives "trNode-[a/b]",
                // because the slash inside the brackets has depth 1 and is not a cut point.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Skipped when a uid that failed to parse was kept as the extra property "Uid",
            // because writing both would emit the uid attribute twice.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties share the single bit 0x8, so in Dirty mode either all of them are
            // written or none; FirstCharLower restores the lower-case XML name that LoadFromXml
            // capitalised.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                    {
                       w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                   }
            }

            // Children are written inside this element before it is closed, and each child
            // receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader is positioned on
            // an attribute IsEmptyElement no longer reports whether the element is empty.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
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
                        case "operState":
                            this.operState = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "payloadSz":
                            this.payloadSz = r.Value;
                            break;
                        case "rn":
                            // The rn is derived from the dn only if the dn attribute came earlier
                            // in the element; if rn comes first, dn is still unset and an empty rn
                            // stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // Throws for text that is not numeric or lies outside 0 to 65535; the
                            // catch below then keeps the raw text as the extra property "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws on a repeated name, and the catch then overwrites the
                            // entry with the indexer, so for a duplicated unknown attribute the
                            // last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as a uid outside 0 to 65535 or not
                    // numeric, is kept as an extra property instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read, so the reader must not
            // advance past it.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first end tag reached here is this element's own, because each child's
                // LoadFromXml consumes its own subtree before the loop continues.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own load throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Follows the trNode-{name} template in Meta; for example, the name "n1" gives
        /// "trNode-n1", and a null name gives "trNode-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("trNode-{0}",name);
        }

        /// <summary>
        /// Returns the fixed parent name "uni/fabric" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {

            return string.Format("uni/fabric");

        }

    }
}
