using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
namespace Calranex.Aci{
    /// <summary>
    ///<p>
    ///Representations of trace routes to an endpoint reachable via an external switch, which is not within the ACI fabric or
    ///reachable through in-band or out-of-band connectivity.
    ///</p>
    /// </summary>
    ///<remarks>
    ///<para>
    ///An APIC user can initiate a trace route from a leaf switch to an endpoint reachable via an external switch, such as an endpoint on the Internet. DN of this mo is     ///uni/ tn-tn/tracroutepol-name/.../trep-name --> rn trep-name as a part of class prefix of tracroutpol with the trep naming property.
    ///Wether the trep trace route is implicit by subnet or explicit by ipv4 or ipv6 is determined by which child object contains the trace route definition. 
    ///
    ///</para>
    ///</remarks>
    public class TraceroutepTrEp : ManagedObject
        {
            /// <summary>
            /// A parentless instance. The constructor below attaches the object to a parent
            /// instead.
            /// </summary>
            public TraceroutepTrEp() { }

            /// <summary>
            /// Links both ways: the parent is recorded here, and this object is added to the
            /// parent's children. A null pMo fails at the AddManagedObject call.
            /// </summary>
            public TraceroutepTrEp( ManagedObject pMo )
                {
                    SetParentManagedObject( pMo );
                    pMo.AddManagedObject( this );
                }
        /// <summary>
        /// These are the same role names given to Meta below. A change to one should be made to the
        /// other.
        /// </summary>
        public static string[] AccessPrivilege =
        { "admin", "tenant-connectivity-util", "tenant-ext-connectivity-util", "tenant-protocol-ops", "tenant-protocol-util" };
        /// <summary>
        /// Administrative state - Maintains the administrative state defined by the user.
        /// <para>Required: No</para>
        /// <para>Create: Yes</para>
        /// <para>Modify: Yes</para>
        /// <para>Mutable: Yes</para>
        /// <para>Access Type: RW</para>
        /// <para>Range: 0x0 .. 0x100000000</para>
        /// <para>DefaultValue: defaultValue</para>
        /// <para>Allowed values:</para>
        ///  a) defaultValue 
        ///  b) start 
        ///  c) stop 
        ///  d) suspend 
        ///  e) unknown 
        /// </summary>
        [RegularExpression ( @"^(defaultValue|start|stop|suspend|unknown)$" )] public string AdminSt
            {
                get
                 {
                     return adminSt;
                 }
                set
                 {
                     // Validation runs before the dirty bit and the field are updated. A rejected
                     // value throws ValidationException and leaves both unchanged. A null value
                     // passes the RegularExpression check and is stored and marked dirty.
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "AdminSt" } );
                     dirtyMask0 |= FLD_MASK0_ADMINST;
                     adminSt = value;
                 }
            }
        /// <summary>
        /// Allow child to act individually - Child action(create, modified, deleted) is executed independent of parent action
        /// <para>Required: No</para>
        /// <para>Create: No</para>
        /// <para>Modify: No</para>
        /// <para>Mutable: No</para>
        /// <para>Access Type: Output</para>
        /// <para>Range: 0x0 .. 0x100000000</para>
        /// <para>DefaultValue: na</para>
        /// </summary>
        internal protected string ChildAction
            {
                get
                 {
                     return childAction;
                 }
            }
            /// <summary>
            /// Description - Information about the object instance
            /// <para>Required: No</para>
            /// <para>Create: Yes</para>
            /// <para>Modify: Yes</para>
            /// <para>Mutable: Yes</para>
            /// <para>Access Type: RW</para>
            /// <para>Range: NA</para>
            /// <para>DefaultValue: NA</para>
            /// </summary>
        [RegularExpression ( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$" )] public string Descr
            {
                get
                 {
                     return descr;
                 }
                set
                 {
                     // Allows 0 to 128 characters from the listed set, so an empty string is
                     // valid.
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "Descr" } );
                     dirtyMask0 |= FLD_MASK0_DESCR;
                     descr = value;
                 }
            }

            /// <summary>
            /// <para>Required: No</para>
            /// <para>Create: No</para>
            /// <para>Modify: No</para>
            /// <para>Mutable: No</para>
            /// <para>Access Type: Output</para>
            /// <para>Range: 0x0 .. 0x100000000</para>
            /// <para>DefaultValue: na</para>
            /// </summary>
            public string Freq
            {
                get
                 {
                     return freq;
                 }
            }

            /// <summary>
            /// Indicates where this object was created.
            /// <para>DefaultValue: 0x0</para>
            /// <para>Allowed values:</para>
            ///  a) defaultValue 
            ///  b) implicit 
            ///  c) local 
            ///  d) policy 
            ///  e) replica 
            ///  f) resolveOnBehalf 
            /// </summary>
            public string LcOwn
            {
                get
                 {
                     return lcOwn;
                 }
            }

            /// <summary>
            /// Time stamp of the last modification of the managed object.
            /// <para>DefaultValue: 0x0</para>
            /// <para>Allowed values:</para>
            ///  a) defaultValue 
            ///  b) never 
            /// </summary>
            public string ModTs
            {
                get
                 {
                     return modTs;
                 }
            }

        /// <summary>
        /// <para>DefaultValue: NA</para>
        /// </summary>
        public string MonPolDn
            {
                get
                 {
                     return monPolDn;
                 }
            }

            /// <summary>
            /// Trace route end point name
            /// <para>Required: Yes</para>
            /// <para>Create: Yes</para>
            /// <para>Modify: No</para>
            /// <para>Mutable: No</para>
            /// <para>Access Type: Input/Output</para>
            /// <para>Range: 1-64</para>
            /// <para>DefaultValue: NA</para>
            /// <para>Naming Property: true</para>
            /// </summary>
        [RegularExpression ( @"^[\-\.:_a-zA-Z0-9]{1,64}$" )] public string Name
            {
                get
                 {
                     return name;
                 }
                set
                 {
                     // Name is the naming property. It must be 1 to 64 characters of letters,
                     // digits, "-", ".", ":" or "_", and it forms the rn through MakeRn.
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "Name" } );
                     dirtyMask0 |= FLD_MASK0_NAME;
                     name = value;
                 }
            }
            /// <summary>
            /// Allows you to add additional user-defined data to a managed object.  The ownerKey is intended to indicate the administrative owner of the object. Use of ownerKey is restricted to authorized ACI controllers and is not consistently supported in all parts of the object model.
            /// <para>Required: No</para>
            /// <para>Create: Yes</para>
            /// <para>Modify: Yes</para>
            /// <para>Mutable: Yes</para>
            /// <para>Access Type: RW</para>
            /// <para>Range: 0-128</para>
            /// <para>DefaultValue: NA</para>
            /// </summary>
        [RegularExpression ( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$" )] public string OwnerKey
            {
                get
                 {
                     return ownerKey;
                 }
                set
                 {
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "OwnerKey" } );
                     dirtyMask0 |= FLD_MASK0_OWNERKEY;
                     ownerKey = value;
                 }
            }
            /// <summary>
            /// Allows you to add additional user-defined information such as managment context information to a managed object.  Use of ownerTag is unrestricted and does not imply any administrative context or semantics.
            /// <para>Required: No</para>
            /// <para>Create: Yes</para>
            /// <para>Modify: Yes</para>
            /// <para>Mutable: Yes</para>
            /// <para>Access Type: RW</para>
            /// <para>Range: 0-64</para>
            /// <para>DefaultValue: NA</para>
            /// </summary>
        [RegularExpression ( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$" )] public string OwnerTag
            {
                get
                 {
                     return ownerTag;
                 }
                set
                 {
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "OwnerTag" } );
                     dirtyMask0 |= FLD_MASK0_OWNERTAG;
                     ownerTag = value;
                 }
            }
            /// <summary>
            /// Payload in bytes to be sent for the probe packets to be sent with trace route.
            /// <para>Required: No</para>
            /// <para>Create: Yes</para>
            /// <para>Modify: Yes</para>
            /// <para>Mutable: Yes</para>
            /// <para>Access Type: RW</para>
            /// <para>Range: 20-8904</para>
            /// <para>DefaultValue: 0x0</para>
            /// <para>Allowed values:</para>
            ///  a) defaultValue 
            /// </summary>
        [RegularExpression(@"^([2-9][0-9]|[1-9][0-9]{2}|[1-7][0-9]{3}|8[0-8][0-9]{2}|890[0-4]|defaultValue)$")] public string PayloadSz
            {
                get
                 {
                     return payloadSz;
                 }
                set
                 {
                     // The pattern check applies to a string value. A value such as "1500" or
                     // "defaultValue" is accepted; a number outside 20 to 8904 is rejected before the field
                     // changes.
                     Validator.ValidateProperty( value, new ValidationContext( this, null, null ) { MemberName = "PayloadSz" } );
                     dirtyMask0 |= FLD_MASK0_PAYLOADSZ;
                     payloadSz = value;
                 }
            }

            /// <summary>
            /// <para>Required: No</para>
            /// <para>Create: No</para>
            /// <para>Modify: No</para>
            /// <para>Mutable: No</para>
            /// <para>Access Type: Output</para>
            /// <para>Range: 0x0 .. 0x100000000</para>
            /// <para>DefaultValue: na</para>
            /// </summary>
            public string TenantName
            {
                get
                 {
                     return tenantName;
                 }
            }

            /// <summary>
            /// <para>Required: No</para>
            /// <para>Create: No</para>
            /// <para>Modify: No</para>
            /// <para>Mutable: No</para>
            /// <para>Access Type: Output</para>
            /// <para>Range: 0x0 .. 0x100000000</para>
            /// <para>DefaultValue: na</para>
            /// </summary>
            public ushort Uid
            {
                get
                 {
                     return uid;
                 }
            }

            /// <summary>
            /// Adds to the child list only. Unlike the parent constructor, it does not set the
            /// child's parent.
            /// </summary>
            public void AddChild ( ManagedObject mo )
                {
                    child.Add(mo);
                }

        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
            {
                WriteXml(w, "traceroutepTrEp", option );
            }
            public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
            {
                // In Dirty mode, an object with no changed fields writes nothing at all, not even
                // an empty element.
                if ( option == WriteXmlOption.Dirty && !IsDirty() )
                 {
                     return;
                 }
                 // Writable fields are written in All mode, and in Dirty mode when their mask bit
                 // is set. Read-only fields (childAction, freq, lcOwn, modTs, monPolDn,
                 // tenantName, uid) are written only in All mode.
                 w.WriteStartElement( localName );
                    // Bit values match the FLD_MASK0_ constants: adminSt 16, descr 32, name 64,
                    // ownerKey 128, ownerTag 256, payloadSz 512. Bits 1, 2, 4 and 8 cover dn, rn,
                    // status and the extra properties.
                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
                    {
                        w.WriteAttributeString("adminSt", adminSt );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("childAction", childAction );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                    {
                        w.WriteAttributeString("descr", descr );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                    {
                        w.WriteAttributeString("dn", dn );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("freq", freq );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("lcOwn", lcOwn );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("modTs", modTs );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("monPolDn", monPolDn );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                    {
                        w.WriteAttributeString("name", name );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                    {
                        w.WriteAttributeString("ownerKey", ownerKey );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                    {
                        w.WriteAttributeString("ownerTag", ownerTag );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PAYLOADSZ) != 0)
                    {
                        w.WriteAttributeString("payloadSz", payloadSz );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                    {
                        // When rn is empty but dn is set, the written rn is the text after the
                        // last slash of dn. For example, "uni/tn-a/trEp-x" gives "trEp-x".
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                    {
                        w.WriteAttributeString("status", status );
                    }

                    if ( option == WriteXmlOption.All )
                    {
                        w.WriteAttributeString("tenantName", tenantName );
                    }

                    if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                    {
                        // XmlConvert gives a culture-independent number, which matches
                        // XmlConvert.ToUInt16 on the load side.
                        w.WriteAttributeString("uid", XmlConvert.ToString( uid ) );
                    }

                    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                    {
                        // Extra properties share a single dirty bit (8), so in Dirty mode either
                        // all of them are written or none are.
                        foreach ( string property in xtraProperty.Keys )
                        {
                            w.WriteAttributeString(Utils.FirstCharLower(property), xtraProperty[property]);
                        }
                    }

                    // Children are written inside this element, before the end tag. The same
                    // option is passed down, so in Dirty mode only changed children appear.
                    childWriteXml(w, option );
                 w.WriteEndElement();
            }

            public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null )
            {
                // This must be read before the attribute loop. MoveToNextAttribute moves the
                // reader onto attribute nodes, and IsEmptyElement is only meaningful while the
                // reader is on the element itself.
                var isEmptyElement = r.IsEmptyElement;
                SetHandle(Acihandle);
                // Attributes are copied straight into the fields. They skip the property setters,
                // so they are neither validated against the RegularExpression or Range attributes
                // nor marked dirty. A later WriteXml with the Dirty option will not send them
                // back.
                while ( r.MoveToNextAttribute() )
                 {
                     // A value that fails to convert is not lost. It is kept in xtraProperty under
                     // the attribute name with its first letter upper-cased. Only the uid case
                     // converts, so a non-numeric or out-of-range uid (above 65535) ends up there.
                     try
                     {
                         switch ( r.Name )
                         {
                             case "adminSt":
                                 adminSt = r.Value;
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

                             case "freq":
                                 freq = r.Value;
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

                             case "payloadSz":
                                 payloadSz = r.Value;
                                break;

                             case "rn":
                                 // Derives the rn from the last path segment of dn when rn is
                                 // empty. This only works if the dn attribute came earlier in the
                                 // same element, because attributes are handled in document order.
                                 // Example: dn "uni/tn-a/trEp-x" with an empty rn gives "trEp-x".
                                 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                             case "status":
                                 status = r.Value;
                                break;

                             case "tenantName":
                                 tenantName = r.Value;
                                break;

                             case "uid":
                                 uid = XmlConvert.ToUInt16( r.Value );
                                break;

                             default:
                                 // Attributes this class does not know are stored with the first
                                 // letter upper-cased. WriteXml lower-cases them again, so they
                                 // round-trip under their original name.
                                 xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                         }
                     }
                     catch ( Exception )
                     {
                         xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                     }
                 }
                // A self-closing element has no children and no end tag. Reading further would
                // consume the parent's following nodes.
                if( isEmptyElement )
                {
                    return;
                }

                // Reads children until this element's own end tag. Each child's LoadFromXml
                // consumes its own subtree, so the next EndElement seen here belongs to this
                // element.
                while ( r.Read() )
                 {
                     if ( r.NodeType == XmlNodeType.EndElement )
                     {
                         break;
                     }
                     // Whitespace, text and comment nodes between children are skipped.
                     if ( r.NodeType != XmlNodeType.Element )
                     {
                         continue;
                     }
                     // The child class is chosen by element name through ClassFactory. The child
                     // is added to the list before it is loaded.
                     AciBase child = ClassFactory.CreateObject( r.Name );
                     this.child.Add( child );
                     child.LoadFromXml( r, Acihandle );
                 }
            }
            /// <summary>
            /// The rn is "trEp-" followed by the name. For example, name "probe1" gives
            /// "trEp-probe1". The result is "trEp-" alone if name is unset.
            /// </summary>
            public override string MakeRn()
            {
                return string.Format("trEp-{0}", name); 
            }
             public string MakePDn()
             {
                 return string.Format("None");
             }
            private string adminSt;
            private string childAction;
            private string descr;
            private string freq;
            private string lcOwn;
            private string modTs;
            private string monPolDn;
            private string name;
            private string ownerKey;
            private string ownerTag;
            private string payloadSz;
            private string tenantName;
            private ushort uid;
            private static Dictionary< string, int > propertyIndex;
            private const uint FLD_MASK0_ADMINST = 16u;
            private const uint FLD_MASK0_DESCR = 32u;
            private const uint FLD_MASK0_NAME = 64u;
            private const uint FLD_MASK0_OWNERKEY = 128u;
            private const uint FLD_MASK0_OWNERTAG = 256u;
            private const uint FLD_MASK0_PAYLOADSZ = 512u;
            /// <summary>
            /// Covers all ten bits from 1 to 512: the six field masks above plus the four lower
            /// bits for dn, rn, status and extra properties.
            /// </summary>
            private const uint FLD_MASK0 = 1023u;
            /// <summary>
            /// Marks every field as changed, so a Dirty-mode WriteXml then writes the same writable
            /// attributes as a full write.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }
        /// <summary>
        /// Allowed values and ranges are recorded here as metadata. The setters enforce only the
        /// attributes placed on the properties.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "start", "stop", "suspend", "unknown"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] {"one-shot"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta PayloadSzMeta = new AciPropertyMeta("PayloadSz", "payloadSz", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"20-8904"});


        /// <summary>
        /// Rn, Dn and MonPolDn are limited to 0 to 256 characters in the metadata.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {"0-4294967295"});


        /// <summary>
        /// Status holds up to three of created, modified or deleted, separated by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TenantNameMeta = new AciPropertyMeta("TenantName", "tenantName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[0], new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});


            /// <summary>
            /// The rn format "trEp-{name}" here must stay in step with MakeRn. The list holds the
            /// child classes this object may contain, and the roles match AccessPrivilege.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta( "TraceroutepTrEp", "traceroutepTrEp", "trEp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts",  "FaultDelegate", "HealthInst", "TraceroutepRsTrEpDst", "TraceroutepRsTrEpIpDst", "TraceroutepRsTrEpIpSrc", "TraceroutepRsTrEpSrc"}, new string[] { "admin", "tenant-connectivity-util", "tenant-ext-connectivity-util", "tenant-protocol-ops", "tenant-protocol-util" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, FreqMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PayloadSzMeta, RnMeta, StatusMeta, TenantNameMeta, UidMeta});
        }
}
