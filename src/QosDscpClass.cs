/*
 * Holds a tenant QoS DSCP class whose from and to values take a number from 0 to 63 or a listed
 * code name, and converts it to and from XML. Public setters check each value against its
 * RegularExpression attribute through Validator.ValidateProperty and then set a per-field bit in
 * dirtyMask0, so WriteXml with the Dirty option writes only the changed attributes. LoadFromXml
 * assigns fields directly, keeps unknown or unparsable attributes in xtraProperty, and builds
 * children through ClassFactory. MakeRn names the object from from and to, and the static metadata
 * follows the same validation rules.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Definition of Dscp Class to Manage QOS policy for tenant
    /// </summary>
    public class QosDscpClass : ManagedObject
    {
        #region Constructors 

        /// <summary>
        /// default constructor
        /// </summary>
        public QosDscpClass() 
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pMo">Parent managed object.</param>
        public QosDscpClass(ManagedObject pMo) 
        {
            // Links both ways: this object records its parent, then the parent adds this object,
            // so a null pMo fails no later than AddManagedObject.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Override base functions
        public override void MarkDirty()
        {
            // 0x3FF sets bits 0x1 through 0x200. The four low bits are tested in WriteXml for dn,
            // rn, status and extra attributes, and 0x10 to 0x200 are the per-field bits below, so
            // a Dirty write after MarkDirty writes all of them.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Property names and fields
        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each settable property owns one bit, which its setter sets and WriteXml tests under the
        /// Dirty option.
        /// </summary>
        const uint FLD_MASK0_DESCR = 0x10;
        const uint FLD_MASK0_FROM = 0x20;
        const uint FLD_MASK0_NAME = 0x40;
        const uint FLD_MASK0_PRIO = 0x80;
        const uint FLD_MASK0_TARGET = 0x100;
        const uint FLD_MASK0_TO = 0x200;
        const uint FLD_MASK0 = 0x3FF;

        private string childAction;
        private string descr;
        private string from;
        private string lcOwn;
        private string modTs;
        private string name;
        private string prio;
        private string target;
        private string to;
        /// <summary>
        /// Has no setter; only LoadFromXml assigns it, parsing the text as a 16-bit unsigned
        /// number.
        /// </summary>
        private ushort uid;

        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// RegularExpressionAttribute treats null and the empty string as valid, so clearing Descr
        /// passes, while more than 128 characters or any character outside the set throws.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get 
            { 
                return descr; 
            }
            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the next two
                // lines run, so a rejected value leaves both the field and the dirty mask
                // unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); 
                // The OR keeps bits already set by other setters; no setter clears any bit.
                dirtyMask0 |= FLD_MASK0_DESCR; 
                descr = value;

            }
        }

        /// <summary>
        /// From must be a whole number from 0 to 63, the six-bit DSCP range, or a name listed in
        /// FromMeta; any other string fails validation.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-5][0-9]|6[0-3]|AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA)$")]
        public string From
        {
            get 
            { 
                return from; 
            }
            set
            {
                // Leading zeros fail, because one digit matches only [0-9] and two digits need a
                // first digit from 1 to 6. So "07" is rejected while "7" passes, and "64" fails
                // because 6[0-3] stops at 63.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "From" }); 
                dirtyMask0 |= FLD_MASK0_FROM; 
                from = value;

            }
        }

        public string LcOwn
        {
            get 
            { 
                return lcOwn;
            }
        }

        public string ModTs
        {
            get 
            { 
                return modTs;
            }
        }

        /// <summary>
        /// Allows up to 64 letters, digits or the characters - . : _, and the empty string as well.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get 
            { 
                return name; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); 
                dirtyMask0 |= FLD_MASK0_NAME; 
                name = value;

            }
        }

        /// <summary>
        /// Exactly one of the five listed words is accepted, with matching case; null or empty
        /// still passes.
        /// </summary>
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get 
            { 
                return prio; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio" }); 
                dirtyMask0 |= FLD_MASK0_PRIO; 
                prio = value;

            }
        }

        /// <summary>
        /// Takes one of the listed code names or "defaultValue" or "unspecified", but unlike From
        /// and To it accepts no number.
        /// </summary>
        [RegularExpression(@"^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string Target
        {
            get 
            { 
                return target; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Target" }); 
                dirtyMask0 |= FLD_MASK0_TARGET; 
                target = value;

            }
        }

        /// <summary>
        /// Accepts the same set as From; together the two values form the relative name in MakeRn.
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-5][0-9]|6[0-3]|AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA)$")]
        public string To
        {
            get 
            { 
                return to; 
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "To" }); 
                dirtyMask0 |= FLD_MASK0_TO; 
                to = value;

            }
        }

        public ushort Uid
        {
            get 
            { 
                return uid;
            }
        }

        #endregion

        /// <summary>
        /// add child managed objects.
        /// </summary>
        /// <param name="mo">managed object</param>
        public void AddChild(ManagedObject mo)
        {
           // The explicit cast throws InvalidCastException when mo is not an AciBase, and unlike
           // the parent constructor it does not set mo's parent link.
           child.Add((AciBase)mo);
        }

        #region Read and Write XML routines for the class "QosDscpClass"

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name used for this class.
            WriteXml(w, "qosDscpClass", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object is skipped together with its children, since the return
            // comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // childAction, lcOwn, modTs and uid are written only under All and never in a
                // Dirty write.
                w.WriteAttributeString("childAction", childAction);
            }
            // Under any option other than Dirty this attribute is written; under Dirty, only when
            // the Descr setter or MarkDirty has set its bit. The settable fields below use the
            // same test.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            // dn, rn and status use the fixed bits 0x1, 0x2 and 0x4, which this class sets only
            // through MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FROM) != 0))
            {
                w.WriteAttributeString("from", from);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PRIO) != 0))
            {
                w.WriteAttributeString("prio", prio);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                // This is the same fallback as on read: an empty rn is derived from dn by removing
                // everything up to its last slash outside square brackets.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TARGET) != 0))
            {
                w.WriteAttributeString("target", target);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TO) != 0))
            {
                w.WriteAttributeString("to", to);
            }
            // A uid that failed to parse on read is kept in xtraProperty under "Uid". Skipping the
            // field here means the attribute is written once, from that raw text in the loop
            // below. For example, "70000" overflows ushort, so the field keeps its earlier value
            // (0 on a new object) and "70000" is written back.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // XmlConvert writes plain decimal text, e.g. 5 becomes "5".
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Under Dirty, extra attributes are written only when bit 0x8 is set, which this class
            // does only through MarkDirty.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                // Keys were capitalised on read, so FirstCharLower restores the XML name: "FooBar"
                // is written as "fooBar".
                foreach (var key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read the XML object from XmlReader
        /// </summary>
        /// <param name="r">XmlReader object</param>
        /// <param name="Acihandle">AciHandle object</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because XmlReader reports IsEmptyElement as
            // false while it is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is attached first and then passed unchanged to each child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly here, so loaded values skip the setters'
                    // validation and this method sets no dirty bits.
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "descr":
                        this.descr = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "from":
                        this.from = r.Value;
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
                    case "prio":
                        this.prio = r.Value;
                        break;

                    case "rn":
                        // The dn fallback takes effect only when the dn attribute appeared before
                        // rn, since attributes are read in document order.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;


                    case "status":
                        this.status = r.Value;
                        break;
                    case "target":
                        this.target = r.Value;
                        break;
                    case "to":
                        this.to = r.Value;
                        break;
                    case "uid":
                        // ToUInt16 throws FormatException on non-numeric text and
                        // OverflowException above 65535; the catch below then keeps the raw value
                        // in xtraProperty under "Uid".
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;


                    default:
                        // An unknown attribute is stored with its first letter capitalised, which
                        // WriteXml reverses.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any exception from the switch ends up here, and the indexer assignment
                    // stores the raw value under the same capitalised key, replacing any existing
                    // entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would run into the
            // parent's content.
            if (isEmpty) return;
            while (r.Read())
            {
                // This works only because each child's LoadFromXml consumes its own subtree, which
                // makes the first end tag reached here this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace and comments between children are ignored.
                    continue;
                }
                // The element name selects the concrete type, and the child is added before it
                // parses its own content.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Generate relative name.
        /// </summary>
        /// <returns>rn</returns>
        public override string MakeRn()
        {
            // For from "AF11" and to "AF13" this returns "dcsp-AF11-AF13", the same shape as the
            // naming pattern in Meta; a null part becomes empty, e.g. "dcsp--5".
            return string.Format("dcsp-" + "{0}-{1}", from, to);
        }

        /// <summary> 
        /// Module relative distinguished name; not defined for this class.
        /// </summary>
        /// <returns>"None"</returns>
        public string MakePDn()
        {
            // With no format arguments, string.Format returns the literal text unchanged.
            return string.Format("None");
        }

        #region Meta data
        /// <summary>
        /// The same two privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-qos" };
        /// <summary>
        /// The descr pattern is the setter's RegularExpression without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// From and To are naming properties, and their listed names plus the "0-63" range cover
        /// exactly what the setters' pattern accepts.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA" }, new string[] { "0-63" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The name pattern here also allows the empty string, like the setter's.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern accepts up to three comma-separated words from created, modified and
        /// deleted, such as "created,deleted", and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The listed values match the Target setter's pattern one for one.
        /// </summary>
        public static readonly AciPropertyMeta TargetMeta = new AciPropertyMeta("Target", "target", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA" }, new string[] { "0-63" });
        /// <summary>
        /// Typed ushort and read-only, matching the getter-only Uid property.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// InputOutput matches the public setters, and "dcsp-{from}-{to}" is the format MakeRn
        /// uses; all twelve descriptors are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosDscpClass", "qosDscpClass", "dcsp-{from}-{to}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "QosRtDefToDscpClass" }, new string[] { "admin", "tenant-qos" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, PrioMeta, RnMeta, StatusMeta, TargetMeta, ToMeta, UidMeta });
        #endregion
    }
}
