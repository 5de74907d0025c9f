/*
 * Models one trust-point record as a managed object: static metadata describes each attribute and
 * the object's access rules, and instance fields hold the values. Setters on the writable
 * attributes validate input against a pattern and set a bit in the inherited dirtyMask0. WriteXml
 * uses that mask so a Dirty write emits only changed writable attributes, while an All write emits
 * every attribute. LoadFromXml fills fields straight from XML attributes without touching the
 * mask, keeps unknown or unparsable attributes as extra properties, and then builds and loads
 * child objects recursively. The naming value comes from the name field, and the parent path is a
 * constant.
 */
#pragma warning disable 1591
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class PkiTP : ManagedObject
    {
        /// <summary>
        /// The same two privilege names are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "aaa",
            "admin",
        };

        public static readonly AciPropertyMeta CertChainMeta = new AciPropertyMeta("CertChain", "certChain", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { /* none */ }, new string[] { "0-4294967295" });

        /// <summary>
        /// Its pattern matches the RegularExpression attribute on Descr, which adds the ^ and $
        /// anchors so the whole value must match.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FpMeta = new AciPropertyMeta("Fp", "fp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NumCertsMeta = new AciPropertyMeta("NumCerts", "numCerts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { /* none */ }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { /* none */ }, new string[] { "0-4294967295" });


        /// <summary>
        /// The "tp-{name}" template yields the same text that MakeRn builds from the name field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PkiTP", "pkiTP", "tp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "aaa", "admin" }, new AciPropertyMeta[] { CertChainMeta, DescrMeta, DnMeta, FpMeta, LcOwnMeta, ModTsMeta, NameMeta, NumCertsMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

        #region Constructors

        public PkiTP() : base()
        {}

        /// <summary>
        /// The object links itself both ways: it records pMo as its parent and adds itself to pMo's
        /// children. A null pMo fails at the latest at the AddManagedObject call.
        /// </summary>
        public PkiTP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructors

        private string certChain;
        /// <summary>
        /// Has no setter and is filled only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string fp;
        private string lcOwn;
        private string modTs;
        private string name;
        private string numCerts;
        private string ownerKey;
        private string ownerTag;
        private UInt16 uid;

        /// <summary>
        /// Bits 4 to 8 belong to this class's writable fields. WriteXml tests bits 0 to 3 directly,
        /// for dn (0x01), rn (0x02), status (0x04) and extra properties (0x08).
        /// </summary>
        private const uint FLD_MASK0_CERTCHAIN = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_NAME = 1 << 6;
        private const uint FLD_MASK0_OWNERKEY = 1 << 7;
        private const uint FLD_MASK0_OWNERTAG = 1 << 8;
        /// <summary>
        /// (1 &lt;&lt; 9) - 1 = 0x1FF, which sets bits 0 through 8, so it covers every bit that
        /// WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 9) - 1;

        /// <summary>
        /// Because every bit is set, a later Dirty write emits all masked attributes, including dn,
        /// rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (FLD_MASK0);
        }

        #region Public Properties

        public string CertChain
        {
            get { return certChain; }
            // This is the only writable setter without pattern validation, so any string,
            // including null, is stored and marked dirty.
            set { dirtyMask0 |= FLD_MASK0_CERTCHAIN; certChain = value; }
        }

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            // ValidateProperty throws ValidationException before the mask or the field changes, so
            // a rejected value leaves both untouched. RegularExpressionAttribute does not check
            // null or empty values.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }

        public string Fp
        {
            get { return fp; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            // For example, "ca-1" passes and sets bit 6 (0x40), while "ca 1" has a space and
            // throws. Changing the name changes what MakeRn returns.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }

        public string NumCerts
        {
            get { return numCerts; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return ownerKey; }
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return ownerTag; }
            // Same character set as OwnerKey, but capped at 64 characters instead of 128.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }

        public UInt16 Uid
        {
            get { return uid; }
        }


        #endregion Public Properties

        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region WriteXml method

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "pkiTP" as the element name, the same name given to Meta.
            WriteXml(w, "pkiTP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes follow one rule: any option other than Dirty writes them, and
            // Dirty writes them only when their bit is set. For example, after setting only Descr,
            // bit 5 is set, so descr is written and certChain is not.
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_CERTCHAIN)))
            {
                w.WriteAttributeString("certChain", certChain);
            }
            // Read-only and status fields are written only for All; Dirty writes and
            // any other option skip them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x01)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fp", fp);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("numCerts", numCerts);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERKEY)))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & FLD_MASK0_OWNERTAG)))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x02)))
            {
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash that lies outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects any slash inside them. For example,
                // "uni/userext/pkiext/tp-ca1" gives "tp-ca1", and "a/b/[x/y]" gives "[x/y]".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) )? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x04)))
            {
                w.WriteAttributeString("status", status);
            }
            // An extra property named "Uid" exists only when LoadFromXml could not parse uid and
            // kept the raw text. That text is then written by the extras loop, so writing uid here
            // too would produce a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid));
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (dirtyMask0 & 0x08)))
            {
                #region Properties handling
                foreach(string key in xtraProperty.Keys)
                {
                    // Keys were stored with an upper-case first letter during loading, so lowering
                    // it here restores the original attribute name.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
                #endregion Properties handling
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content of the element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion WriteXml method

        #region LoadFromXml Method

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "certChain":
                            certChain = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "fp":
                            fp = r.Value;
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

                        case "numCerts":
                            numCerts = r.Value;
                            break;

                        case "ownerKey":
                            ownerKey = r.Value;
                            break;

                        case "ownerTag":
                            ownerTag = r.Value;
                            break;

                        case "rn":
                            // This derivation works only if dn has already been read. If the rn
                            // attribute comes before dn, rn keeps the empty value, and WriteXml
                            // later derives it on output.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) )? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, and the catch below handles it.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Add throws if the key already exists, for example on a second load
                            // into the same object. The catch then overwrites that entry through
                            // the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose value fails to parse, such as a uid outside 0-65535, is
                    // kept as an extra property instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so the reader is left where it is.
            if (empty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first EndElement
                // seen here closes this element. The reader is left on that end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name picks the class to create. The child is added before it is
                // loaded, and it reads its own attributes and descendants from the same reader.
                AciBase aciB = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciB);
                aciB.LoadFromXml(r,Acihandle);
            }
        }

        #endregion LoadFromXml Method

        #region RN METHODS

        public override string MakeRn()
        {
            // For example, name "ca1" gives "tp-ca1". A null name gives "tp-" because
            // string.Format turns null into empty text.
            return string.Format("tp-{0}",name);
        }

        #endregion RN methods


        #region P DN METHODS

        public string MakePDn()
        {
            // No format arguments are given, so the text is returned unchanged. The result is the
            // same for every instance, whatever its fields hold.
            return string.Format("uni/userext/pkiext");
        }

        #endregion P DN methods

    }
}
