/*
 * Models the system-wide health levels policy as four writable, regex-checked string attributes
 * plus read-only values, and converts it to and from XML elements. Each setter validates its value
 * and then sets a bit in dirtyMask0. WriteXml reads those bits in Dirty mode to emit only the
 * changed attributes, while All mode emits everything. LoadFromXml assigns fields directly from
 * attributes, so loaded values are neither validated nor marked dirty. It keeps unknown or
 * unparsable attributes in xtraProperty so WriteXml can write them back, and it loads nested
 * elements as children through ClassFactory. The static metadata at the end restates the same
 * attributes, patterns and privileges as data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci {
        /// <summary>
        /// HealthLevelsP ManagedObject
        /// System wide health levels policy.
        /// </summary>
        public class HealthLevelsP : ManagedObject
        {
            // These fields hold current local mor data
            private string childAction;
            /// <summary>
            /// Backing fields for the properties below. Only descr, name, ownerKey and ownerTag can
            /// change through setters; the others are filled only by LoadFromXml.
            /// </summary>
            private string descr;
            private string lcOwn;
            private string modTs;
            private string name;
            private string ownerKey;
            private string ownerTag;
            /// <summary>
            /// Filled through XmlConvert.ToUInt16, so a value above 65535 or a non-numeric uid
            /// never reaches this field and is kept in xtraProperty instead.
            /// </summary>
            private ushort uid;
            /// <summary>
            /// Covers the low eight dirty bits. WriteXml tests 1, 2, 4 and 8 for dn, rn, status and
            /// the extra properties, and 0x10 to 0x80 for the four writable attributes below, so
            /// 0xff marks every one of them.
            /// </summary>
            private const uint FLD_MASK0 = 0x000000ffU;
            private const uint FLD_MASK0_DESCR = 0x00000010U;
            private const uint FLD_MASK0_NAME = 0x00000020U;
            private const uint FLD_MASK0_OWNERKEY = 0x00000040U;
            private const uint FLD_MASK0_OWNERTAG = 0x00000080U;

            /// <summary>
            /// No argument constructor
            /// </summary>
            public HealthLevelsP() : base()
            {
            }

            /// <summary>
            /// Constructor taking parent Managed Object
            /// </summary>
            public HealthLevelsP(ManagedObject pMo) : base()
            {
                // The object is linked to pMo first and then registered in pMo's own list; a null
                // pMo throws here or at the AddManagedObject call.
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            /// <summary>
            /// Marks all properties in this managed object to indicate that they have been changed and 
            /// hence needs to be submitted to the APIC. By default this API only sends those attributes 
            /// which have been changed. So, to force the framework to send all attributes, this method 
            /// needs to be called before calling Commit()
            /// </summary>
            public override void MarkDirty() 
            {
                // Assigns rather than ORs, so any bit outside 0xff is cleared. Dirty-mode output
                // then includes dn, rn, status, descr, name, ownerKey, ownerTag and the extras,
                // but still not childAction, lcOwn, modTs or uid, which WriteXml writes only under
                // All.
                dirtyMask0 = FLD_MASK0;
            }

            /// <summary>
            /// ChildAction
            ///  Property describes action to be taken on children. 
            /// 	Value can be "none", "deleteNonPresent" or "ignore"
            /// </summary>
            protected internal string ChildAction 
            {
                get {
                    // There is no setter; the value comes only from a childAction attribute on
                    // load and is written back only under WriteXmlOption.All.
                    return this.childAction;
                }
            }

            /// <summary>
            /// Description
            ///  Description of the MO
            /// </summary>
            [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
            public string Descr 
            {
                get {
                    return this.descr;
                }

                set {
                    // Validation runs against the RegularExpression attribute above and throws
                    // ValidationException on a mismatch before the dirty bit or the field changes,
                    // so a rejected value leaves the object as it was. Null passes because
                    // RegularExpressionAttribute treats null and empty as valid, while a
                    // 129-character string fails the {0,128} bound.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                    // Bit 0x10 is raised even when the new value equals the old one, so any
                    // assignment puts descr into Dirty-mode output.
                    this.dirtyMask0 |= FLD_MASK0_DESCR;
                    this.descr = value;
                }
            }
            
            /// <summary>
            /// LocalOwner
            ///  Controls which agent owns this managed object.
            ///  The administrator can set this to local, to export an external
            /// configuration to other nodes that will use resolveOnBehalf.
            /// </summary>
            public string LcOwn 
            {
                get {
                    return this.lcOwn;
                }
            }
            
            /// <summary>
            /// ModTime
            ///  The timestamp in which the object was last MODified.
            /// </summary>
            public string ModTs 
            {
                get {
                    return this.modTs;
                }
            }

            /// <summary>
            /// Name
            ///  A unique name for the management information tree node.
            /// </summary>
            [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
            public string Name 
            {
                get {
                    return this.name;
                }

                set {
                    // The validate-then-mark order is the same as for Descr, with a narrower
                    // pattern: letters, digits, '-', '.', ':' and '_', up to 64 characters.
                    // "lvls-1" passes, while "a b" throws because of the space.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                    this.dirtyMask0 |= FLD_MASK0_NAME;
                    this.name = value;
                }
            }

            /// <summary>
            /// OwnerKey
            ///  This property stores the specific information for a certain owner
            /// type.
            /// </summary>
            [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
            public string OwnerKey 
            {
                get {
                    return this.ownerKey;
                }

                set {
                    // Uses the same character set and 128-character limit as Descr; on success bit
                    // 0x40 is raised.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
                    this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                    this.ownerKey = value;
                }
            }

            /// <summary>
            /// OwnerTag
            ///  Tag identifying the owner of this MO.
            /// </summary>
            [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
            public string OwnerTag 
            {
                get {
                    return this.ownerTag;
                }

                set {
                    // Uses the same characters as OwnerKey but is capped at 64; on success bit
                    // 0x80 is raised.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
                    this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                    this.ownerTag = value;
                }
            }

            /// <summary>
            /// Id
            ///  A system wide unique identifier for this MO.
            /// </summary>
            public ushort Uid 
            {
                get {
                    // Read-only here; the value is set only when LoadFromXml parses a uid
                    // attribute.
                    return this.uid;
                }
            }
            
            /// <summary>
            /// Appends to the same child collection that LoadFromXml fills. Unlike the pMo
            /// constructor, it does not set mo's parent.
            /// </summary>
            public void AddChild(ManagedObject mo)
                    {
                child.Add(mo);
            }

            /// <summary>
            /// Method to serialize to XML
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
            {
                // Uses "healthLevelsP" as the element name, the same XML name that Meta gives.
                WriteXml(w, @"healthLevelsP", option);
            }

            /// <summary>
            /// Method to serialize to XML
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
            {
                // In Dirty mode an object with nothing changed writes no element at all, not even
                // an empty tag, so it drops out of the output entirely.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                // Three rules decide each attribute. Read-only values are written only under All.
                // Attributes tested with option != Dirty are written under every other option, and
                // in Dirty mode only when their bit is set. Typed numeric values are also skipped
                // when xtraProperty holds their key.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"childAction", this.childAction);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
                {
                    w.WriteAttributeString(@"descr", this.descr);
                }
                // dn is not declared in this class and so comes from the base; bit 1U is its dirty
                // flag.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U) != 0)
                {
                    w.WriteAttributeString(@"dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"lcOwn", this.lcOwn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"modTs", this.modTs);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
                {
                    w.WriteAttributeString(@"name", this.name);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                {
                    w.WriteAttributeString(@"ownerKey", this.ownerKey);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                {
                    w.WriteAttributeString(@"ownerTag", this.ownerTag);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2U) != 0)
                {
                    // When rn is null or empty but dn is set, rn is derived by removing everything
                    // up to the last '/' that lies outside square brackets. The group d counts
                    // open '[' and (?(d)(?!)) rejects a '/' while a bracket is still open.
                    // "uni/fabric/hsPols/lvls" gives "lvls", and "topology/pod-1/node-[a/b]" gives
                    // "node-[a/b]".
                    w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4U) != 0)
                {
                    w.WriteAttributeString(@"status", this.status);
                }
                // uid is skipped when LoadFromXml stored an unparsable uid in xtraProperty as
                // "Uid", because the extras loop would otherwise write a second uid attribute. For
                // example, uid="70000" overflows ToUInt16, is kept as text, and goes back out only
                // through the extras loop.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                {
                    w.WriteAttributeString(@"uid", XmlConvert.ToString((int)uid));
                }
                // Bit 8U gates all extra properties as one group; each stored key passes through
                // Utils.FirstCharLower to form the attribute name.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8U) != 0) {
                     foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
                // Children are written after every attribute because XmlWriter cannot add
                // attributes to an element once its content has started.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            /// <summary>
            /// Method to deserialize from XML
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                // Captured before moving to the attributes, because IsEmptyElement reports false
                // while the reader sits on an attribute; the saved value decides below whether
                // child nodes follow.
                bool empty = r.IsEmptyElement;
                SetHandle(Acihandle);
                            // Loading current local values from the XML
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Values go straight into fields, bypassing the setters, so nothing loaded
                        // here is regex-checked or marked dirty.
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

                            case "rn":
                                // An empty rn is rebuilt from dn with the same expression WriteXml
                                // uses. This works only when dn is already set at this point, for
                                // example from a dn attribute earlier on the same element.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                this.status = r.Value;
                                break;

                            case "uid":
                                // A malformed or out-of-range value throws here and is handled by
                                // the catch below.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;

                            default:
                                // Unknown attributes are kept so they can be written back.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Reached when a conversion such as ToUInt16 throws or when Add fails.
                        // Assigning through the indexer stores the raw text under the upper-cased
                        // name, replacing any earlier entry, so the attribute is kept and loading
                        // continues with the next one.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no children and no end tag of its own, so returning
                // here keeps the loop below from reading into the parent's later nodes.
                if (empty) {
                    return;
                }
                // Text, comments and whitespace are skipped. The first EndElement met is this
                // element's closing tag, because child loaders built like this one return after
                // consuming their own end tag or empty element.
                while (r.Read())
                {
                    if(r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if(r.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }

                    // The element name selects the object to create. It joins the child list
                    // before it is loaded, and it is given the same handle passed to this call.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
            }

            public string MakePDn() {
                                // The parent dn is a fixed path; string.Format with no arguments
                                // returns the literal unchanged.
                                return string.Format(@"uni/fabric/hsPols");
            }

            /// <summary>
            /// Holds the same privilege names that are passed to Meta below.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { @"admin", @"fabric-protocol-ops" };
                                    /// <summary>
                                    /// Each descriptor pairs a property name with its XML attribute
                                    /// name, CLR type and access type, followed by a pattern,
                                    /// allowed named values and a range string. For Descr, Name,
                                    /// OwnerKey and OwnerTag the pattern matches the one on the
                                    /// property, without the ^ and $ anchors.
                                    /// </summary>
                                    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(@"Descr", @"descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(@"Dn", @"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// LcOwn is read-only, and its permitted values are listed
                                    /// rather than given as a pattern.
                                    /// </summary>
                                    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(@"LcOwn", @"lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, @"defaultValue,implicit,local,policy,replica,resolveOnBehalf".Split(','),new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(@"ModTs", @"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", @"defaultValue,never".Split(','),new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(@"Name", @"name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(@"OwnerKey", @"ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(@"OwnerTag", @"ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {},new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// Dn and Rn carry 0 and 256 in the two slots that the other
                                    /// descriptors leave null.
                                    /// </summary>
                                    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(@"Rn", @"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(@"Status", @"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(@"Uid", @"uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});

            /// <summary>
            /// Meta gives "lvls" as the relative name, lists FaultDelegate and HealthLevelP as
            /// child class names, and bundles the ten property descriptors above; ChildAction has
            /// no descriptor.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(@"HealthLevelsP", @"healthLevelsP", @"lvls", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, @"FaultDelegate,HealthLevelP".Split(','), @"admin,fabric-protocol-ops".Split(','), new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });
        }
}
