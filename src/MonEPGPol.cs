/*
 * Holds one managed object whose state moves to and from XML attributes, and which can be
 * registered in a parent's child list. LoadFromXml fills the backing fields from attributes, keeps
 * unknown attributes in xtraProperty and builds nested children through ClassFactory. WriteXml
 * writes the same fields back out, then has childWriteXml emit the children inside the element.
 * The four writable setters validate their input and set a bit in dirtyMask0, and WriteXml reads
 * those bits when asked for dirty output. The static metadata at the end describes each attribute
 * and the naming pattern that MakeRn follows.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class MonEPGPol : ManagedObject
    {
        #region properties.
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have only getters, so LoadFromXml is the
        /// only code here that gives them values.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        #endregion
        #region Constructors
        public MonEPGPol()
            : base()
        {
        }

        /// <summary>
        /// The parent is set before this object is added to the parent's collection, so the parent
        /// never holds a child that lacks its parent link.
        /// </summary>
        public MonEPGPol(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Methods

        /// <summary>
        /// FLD_MASK0 covers all eight low bits, so after this call a Dirty write emits every
        /// configurable attribute, the extra properties, dn, rn and status.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// For example, a Name of "web" gives "monepg-web", which matches the "monepg-{name}"
        /// pattern in Meta. If name is null, string.Format inserts nothing and the result is
        /// "monepg-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("monepg-{0}", name);
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion

        #region Properties


        protected internal string ChildAction
        {
            get { return childAction; }
        }
        private const uint FLD_MASK0_DESCR = 1u << 4;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            // ValidateProperty throws ValidationException when the value fails the regex. Because
            // it runs first, a rejected value leaves both the field and the dirty bit unchanged.
            // The other setters follow the same order.
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        private const uint FLD_MASK0_NAME = 1u << 5;
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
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
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        public ushort Uid
        {
            get { return uid; }
        }
        #endregion
        #region Child Methods

        /// <summary>
        /// Unlike the parent constructor, this only appends to the list and does not set mo's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        #endregion

        #region Xml Serialization/Deserialzation
        /// <summary>
        /// Bits 4 to 7 are the four writable fields. The 0xFF also covers bit 0 (dn), bit 1 (rn),
        /// bit 2 (status) and bit 3 (extra properties), which WriteXml tests by their literal
        /// values.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | 0xFFu;

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "monEPGPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an unchanged object writes nothing at all, not even an empty element or
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Read-only attributes are written only under All. Writable ones are written under any
            // option except Dirty, and under Dirty only when their bit is set.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
                w.WriteAttributeString("descr", descr);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 1))
                w.WriteAttributeString("dn", dn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);

            if (WriteXmlOption.All == option)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_NAME))
                w.WriteAttributeString("name", name);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY))
                w.WriteAttributeString("ownerKey", ownerKey);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG))
                w.WriteAttributeString("ownerTag", ownerTag);

            // When rn is empty but dn is set, the regex removes everything up to the last '/' that
            // is outside square brackets, using the balancing group d to track bracket depth. For
            // example, "uni/tn-a/monepg-[a/b]" gives "monepg-[a/b]".
            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 2))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 4))
                w.WriteAttributeString("status", status);

            // If an extra property named "Uid" exists, the loop below writes it, so uid is skipped
            // here to avoid writing the attribute twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));

            if (WriteXmlOption.Dirty != option || 0 != (dirtyMask0 & 8))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys are stored with their first letter upper-cased, so lower-casing them
                    // restores the original attribute names.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

         public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute moves the reader onto the attributes.
            // After that, the value would describe an attribute node rather than the element.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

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

                        case "monPolDn":
                            monPolDn = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "ownerKey":
                            ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            ownerTag = r.Value;
                            break;

                        case "rn":
                                // The fallback uses whatever dn has been read so far, so it
                                // depends on dn appearing before rn in the attribute order.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // A value that does not parse or exceeds 65535, such as "70000",
                            // throws here. The catch then stores it as the extra property "Uid",
                            // which WriteXml later emits instead of uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept with their first letter upper-cased, and
                            // WriteXml lower-cases them again, so they round-trip.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            //add the extra attributes to a list
                            break;

                    } //switch
                }//try
                 catch
                {
                    // This also handles a repeated unknown attribute, where Add throws on the
                    // duplicate key: the indexer overwrites the value, so the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }//while
            if (isempty) 
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, including its end tag. The first
            // EndElement this loop meets is therefore this element's own, and the reader is left
            // on it. Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {


                if (XmlNodeType.EndElement == r.NodeType)
                    return;

                if (XmlNodeType.Element != r.NodeType)
                    continue;
                // The child is created from the element name and added to the list before its
                // attributes and descendants are loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);


            }
        }


        #endregion
        #region Mometa
        /// <summary>
        /// These privilege names are the same ones passed to the AciMoMeta constructor below.
        /// </summary>
        public static string[] AccessPrivilege = {
                "admin",
                "ops",
                "tenant-protocol-ops",
                };
        /// <summary>
        /// Each pattern repeats the setter's RegularExpression attribute without the ^ and $
        /// anchors. If one is changed, the other should be kept in step.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the only property marked Naming, and it is the value that MakeRn and the
        /// "monepg-{name}" pattern in Meta insert into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Meta brings together the class and element names, the relative-name pattern, a list of
        /// related class names, the privileges and all eleven property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonEPGPol", "monEPGPol", "monepg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeSrc", "FaultCounts", "FaultDelegate", "FaultLcP", "HealthInst", "MonEPGTarget", "MonRtABDPolMonPol", "MonRtAEPgMonPol", "MonRtApMonPol", "MonRtCtxMonPol", "MonRtEppToMonPol", "MonRtMonPolIfPolCons", "MonRtMonPolModulePolCons", "MonRtMonPolRef", "MonRtMonPolRefEvent", "MonRtMonPolSystemPolCons", "MonRtTenantMonPol", "MonRtToRemoteMonPol", "SnmpSrc", "StatsExportP", "StatsHierColl", "SyslogSrc" }, new string[] { "admin", "ops", "tenant-protocol-ops" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta }); 
        #endregion

    }//__MonEPGPol

}//__Calranex.Aci
