/*
 * Holds one label object's attributes in memory, checks values set through its properties, and
 * turns the object into an XML element and back. Each public setter checks its value against the
 * regular expression on the property and then raises a bit in dirtyMask0. WriteXml uses those bits
 * to emit either every attribute or, under WriteXmlOption.Dirty, only the ones changed through
 * setters. LoadFromXml fills the fields straight from attributes, with no checks and no dirty
 * marking. It keeps unknown or unparsable attributes in xtraProperty so they can be written back,
 * and it builds child objects through ClassFactory. The static meta fields describe the same
 * attributes and the naming pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// The fields dn, rn, status, dirtyMask0, xtraProperty and child are not declared here and come
    /// from the base class. WriteXml uses bits 1, 2, 4 and 8 of dirtyMask0 for dn, rn, status and
    /// the extra attributes, so this class's own masks start at 16.
    /// </summary>
    public class VzProvSubjLbl : ManagedObject
    {
        /// <summary>
        /// Holds the same two privileges that Meta passes to AciMoMeta, so a change to one list
        /// must be made in the other too.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security",};
        /// <summary>
        /// There is one bit per writable property. A setter ORs in its bit so that a Dirty write
        /// can include that attribute alone.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_ISCOMPLEMENT = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        private const uint FLD_MASK0_TAG = 512u;
        /// <summary>
        /// 1023 sets bits 0 through 9: the six property bits (16 to 512, together 1008) plus 1, 2,
        /// 4 and 8, which WriteXml tests for dn, rn, status and the extras.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        #region Constroctor
        public VzProvSubjLbl() { }
        /// <summary>
        /// Records the parent first and only then registers this object in the parent's list, so
        /// the parent link already exists when the parent holds the child.
        /// </summary>
        public VzProvSubjLbl(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        /// <summary>
        /// Raises every bit, dn, rn, status and extras included, so a later Dirty write emits every
        /// attribute except childAction, lcOwn, modTs and uid, which only an All write includes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property
        /// <summary>
        /// There is no setter. The value only arrives from the childAction attribute in LoadFromXml
        /// and is written back only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        
        private string childAction = null;
        /// <summary>
        /// Allows 0 to 128 characters from a fixed set of letters, digits, space and punctuation.
        /// RegularExpressionAttribute lets null and empty values pass without matching them.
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
                // ValidateProperty throws ValidationException when the pattern fails, before the
                // mask bit or the field changes, so a rejected value leaves the object exactly as
                // it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        
        private string descr = null;
        
        /// <summary>
        /// Only the five listed words pass, matched whole and case-sensitive: "true" is accepted,
        /// while "True" makes the setter throw.
        /// </summary>
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string IsComplement
        {
            get
            {
                return isComplement;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "IsComplement" });
                dirtyMask0 |= FLD_MASK0_ISCOMPLEMENT;
                isComplement = value;
            }
        }
        
        private string isComplement = null;
        
        /// <summary>
        /// Read-only here. lcOwn and modTs get their values only in LoadFromXml and are written
        /// only under WriteXmlOption.All, never in a Dirty write.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }
        
        private string lcOwn = null;
        
        public string ModTs { get { return modTs; } }
        
        private string modTs = null;
        /// <summary>
        /// Name must be 1 to 64 letters, digits, '-', '.', ':' or '_'. It feeds MakeRn, so the name
        /// "web" gives the rn "provsubjlbl-web".
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        private string name = null;
        /// <summary>
        /// Uses the same character set as Descr, also limited to 128 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        
        private string ownerKey = null;
        /// <summary>
        /// Uses the same character set as OwnerKey, but allows only up to 64 characters.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        
        private string ownerTag = null;
        /// <summary>
        /// Accepts only one of the listed colour names, exactly as written. TagMeta below holds the
        /// same names and must be kept in step with this pattern.
        /// </summary>
        [RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "Tag" });
                dirtyMask0 |= FLD_MASK0_TAG;
                tag = value;
            }
        }
        
        private string tag = null;
        
        /// <summary>
        /// Read-only. LoadFromXml parses uid as a 16-bit unsigned number, and WriteXml emits it
        /// only under All and only when no raw "Uid" extra exists.
        /// </summary>
        public ushort Uid { get { return uid; } }
        
        private ushort uid = default(ushort);
        #endregion

        /// <summary>
        /// Only appends to the child list. Unlike the constructor that takes a parent, it does not
        /// call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
         /// <summary>
         /// Uses the element name "vzProvSubjLbl", the same XML name that is given to Meta.
         /// </summary>
         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzProvSubjLbl", option);
        }

        /// <summary>
        /// Attributes come out in alphabetical order with the extras after them, then the children,
        /// then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty returns false writes nothing, not even an empty
            // element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are tested against All rather than Dirty, so any
            // option other than All leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // The other attributes follow one rule: they are written for any option but Dirty, and
            // under Dirty only when their mask bit is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            // No setter here raises bit 1, which guards dn. MarkDirty does raise it.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ISCOMPLEMENT) != 0))
            {
                w.WriteAttributeString("isComplement", isComplement);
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
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            // Bit 2 guards rn, and as with dn, only MarkDirty raises it in this class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
            // With no stored rn but a known dn, rn is cut from dn by removing everything up to and
            // including the last '/' outside square brackets. So "uni/tn-a/provsubjlbl-x" gives
            // "provsubjlbl-x", and "uni/tn-a/x-[p/q]" gives "x-[p/q]". A dn with no such slash is
            // written unchanged.
            if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))
                w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            else
                w.WriteAttributeString("rn", rn);
            }
            // Bit 4 guards status, which no setter in this class raises.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TAG) != 0))
            {
                w.WriteAttributeString("tag", tag);
            }
            // When LoadFromXml failed to parse uid, the raw text sits in xtraProperty under "Uid".
            // Skipping the typed write here stops the loop below from producing a second uid
            // attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Bit 8 guards all extra attributes at once. Each key gets its first letter lowered
            // again, so "Uid" is written as "uid".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }

            // Children are written after the attributes because XmlWriter takes no attribute once
            // element content has begun. The same option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Fields are assigned directly, so
        /// nothing is checked and no dirty bit is raised. For a non-empty element, the reader is
        /// left on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute has its own try block, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                        case "descr":
                        {
                            descr = r.Value;
                            break;
                        }
                        case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                        case "isComplement":
                        {
                            isComplement = r.Value;
                            break;
                        }
                        case "lcOwn":
                        {
                            lcOwn = r.Value;
                            break;
                        }
                        case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }
                        case "name":
                        {
                            name = r.Value;
                            break;
                        }
                        case "ownerKey":
                        {
                            ownerKey = r.Value;
                            break;
                        }
                        case "ownerTag":
                        {
                            ownerTag = r.Value;
                            break;
                        }
                        case "rn":
                        {
                            // Derives rn from dn the same way WriteXml does, but only if the dn
                            // attribute came before rn. Otherwise the empty value is kept.
                            if (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))
                                rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            else
                                rn = r.Value;
                            break;
                        }
                        case "status":
                        {
                            status = r.Value;
                            break;
                        }
                        case "tag":
                        {
                            tag = r.Value;
                            break;
                        }
                        case "uid":
                        {
                            // XmlConvert.ToUInt16 throws on text that is not a whole number from 0
                            // to 65535, such as "70000". The catch below then keeps "70000" as the
                            // extra "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        default:
                        {
                            // Unknown attribute names are kept with their first letter raised, so
                            // that WriteXml can send them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch
                {
                    // Failed parses end up here, as does any Add that throws on an existing key.
                    // The indexer overwrites instead of adding, so the last value for a name wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no content, so reading on would move past this element into
            // whatever follows it.
            if (IsEmpty) 
                return;
            // Each nested element is handed to its child's LoadFromXml, so the first EndElement
            // met at this level is taken as this element's end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class. The child joins the list before its own
                // attributes and children are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches the "provsubjlbl-{name}" pattern in Meta. A null name formats as empty text,
        /// which gives "provsubjlbl-".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("provsubjlbl-{0}", name);
        }
        
        public string MakePDn()
        {
                return String.Format("None");
        }
        /// <summary>
        /// Each entry gives the property name, XML name, type, version constant, access kind, two
        /// optional numbers, a pattern, allowed words and a range list. The patterns repeat the
        /// property attributes without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", 
                                                                                       "descr",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", 
                                                                                       "dn",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                               ((UInt32)0),
                                                                                               ((UInt32)256),
                                                                                               null,
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        /// <summary>
        /// No pattern is given here. The allowed words are the same five that the IsComplement
        /// property's expression accepts.
        /// </summary>
        public static readonly AciPropertyMeta IsComplementMeta = new AciPropertyMeta("IsComplement", 
                                                                                       "isComplement",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               null,
                                                                                               new string[] { "defaultValue", "false", "no", "true", "yes" },
                                                                                               new string[] { "0-4294967295" }); 

        /// <summary>
        /// lcOwn's allowed words appear only in this metadata, and LoadFromXml stores whatever text
        /// it finds.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", 
                                                                                       "lcOwn",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                               null,
                                                                                               null,
                                                                                               null,
                                                                                               new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", 
                                                                                       "modTs",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                               null,
                                                                                               null,
                                                                                               @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                               new string[] { "defaultValue", "never" },
                                                                                               new string[] { "0-4294967295" }); 

        /// <summary>
        /// Name is the only entry marked Naming, and it is the value that MakeRn and the rn pattern
        /// in Meta build on.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", 
                                                                                       "name",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.Naming,
                                                                                               null,
                                                                                               null,
                                                                                               @"[\-\.:_a-zA-Z0-9]{1,64}",
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", 
                                                                                       "ownerKey",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", 
                                                                                       "ownerTag",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", 
                                                                                       "rn",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                               ((UInt32)0),
                                                                                               ((UInt32)256),
                                                                                               null,
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        /// <summary>
        /// The status pattern allows up to three of created, modified and deleted, joined by
        /// commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", 
                                                                                       "status",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", 
                                                                                       "tag",
                                                                                       typeof(string),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadWrite,
                                                                                               null,
                                                                                               null,
                                                                                               null,
                                                                                               new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" },
                                                                                               new string[] { "0-4294967295" }); 

        /// <summary>
        /// Typed as ushort to match the uid field and the XmlConvert.ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", 
                                                                                       "uid",
                                                                                       typeof(ushort),
                                                                                               _VersionMeta.Version102j,
                                                                                       AciPropertyMeta.AccessType.ReadOnly,
                                                                                               null,
                                                                                               null,
                                                                                               null,
                                                                                               new string[0],
                                                                                               new string[] { "0-4294967295" }); 


        /// <summary>
        /// Gives the C# name, XML element name, rn pattern, access kind, one related class name,
        /// the privileges also held in AccessPrivilege, and all twelve property metas. These
        /// include dn, rn and status, which this class does not declare.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvSubjLbl", 
                                                                        "vzProvSubjLbl", 
                                                                        "provsubjlbl-{name}", 
                                                                        _VersionMeta.Version102j,
                                                                        AciMoMeta.AccessType.InputOutput,
                                                                        new string[] { 
"FaultDelegate" 
                                                                        },
                                                                        new string[]{
"admin",
"tenant-security",
                                                                        },
                                                                        new AciPropertyMeta[] { DescrMeta,DnMeta,IsComplementMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TagMeta,UidMeta }
);
    }
}
