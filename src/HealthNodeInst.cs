/*
 * Models a per-node health record that is almost entirely read-only, with nodeId as its only
 * settable value and the one that names it, and converts it to and from XML elements. Numeric
 * attributes are parsed with XmlConvert on load; any value that fails to parse is kept as raw text
 * in xtraProperty. WriteXml then omits the typed attribute and lets the extras loop write back the
 * original text. Setting NodeId raises a dirty bit so Dirty-mode output includes it, and MakeRn
 * builds the relative name from it. Static descriptors at the end list the attributes, their
 * ranges and the privileges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci {
        /// <summary>
        /// HealthNodeInst ManagedObject
        /// Health of Node
        /// </summary>
        public class HealthNodeInst : ManagedObject
        {
            // These fields hold current local mor data
            private string childAction;
            /// <summary>
            /// chng is signed, so a negative change such as "-5" loads and writes back as -5.
            /// </summary>
            private short chng;
            /// <summary>
            /// cur, prev and twScore are bytes, so XmlConvert.ToByte accepts up to 255 even though
            /// their descriptors give 0-100, and "256" throws and ends up in xtraProperty.
            /// </summary>
            private byte cur;
            private string isExisting;
            private string lcOwn;
            private string maxSev;
            private string modTs;
            /// <summary>
            /// nodeId is the naming value used by MakeRn; it is parsed as an unsigned 32-bit
            /// number.
            /// </summary>
            private uint nodeId;
            /// <summary>
            /// podId is kept as text, so no numeric check is applied on load despite the 1-255
            /// range in PodIdMeta.
            /// </summary>
            private string podId;
            private byte prev;
            private byte twScore;
            private ushort uid;
            private string updTs;
            private uint weight;
            /// <summary>
            /// 0x1f covers the base bits 1, 2, 4 and 8 (dn, rn, status, extras) plus 0x10 for
            /// nodeId, which is every bit WriteXml tests here.
            /// </summary>
            private const uint FLD_MASK0 = 0x0000001fU;
            private const uint FLD_MASK0_NODEID = 0x00000010U;

            /// <summary>
            /// No argument constructor
            /// </summary>
            public HealthNodeInst() : base()
            {
            }

            /// <summary>
            /// Constructor taking parent Managed Object
            /// </summary>
            public HealthNodeInst(ManagedObject pMo) : base()
            {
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
                // After this, Dirty-mode output carries dn, rn, status, nodeId and the extras. The
                // read-only scores and timestamps are still emitted only under All.
                dirtyMask0 = FLD_MASK0;
            }

            /// <summary>
            /// ChildAction
            ///  Property describes action to be taken on children. 
            /// 	Value can be "none", "deleteNonPresent" or "ignore"
            /// </summary>
            protected internal string ChildAction 
            {
                // Read-only; set only from a childAction attribute and written only under
                // WriteXmlOption.All.
                get {
                    return this.childAction;
                }
            }
            
            /// <summary>
            /// Change
            ///  Change in current score
            /// </summary>
            public short Chng 
            {
                // Filled from the chng attribute; there is no setter, so changes happen only
                // through LoadFromXml.
                get {
                    return this.chng;
                }
            }
            
            /// <summary>
            /// Current
            ///  End result health score
            /// </summary>
            public byte Cur 
            {
                // Read from XML as a byte; see the range note on the field.
                get {
                    return this.cur;
                }
            }
            
            /// <summary>
            /// Existing
            ///  Health score is still calculated based on existing information
            /// </summary>
            public string IsExisting 
            {
                // Held as a string; IsExistingMeta lists defaultValue, false, no, true and yes as
                // its named values.
                get {
                    return this.isExisting;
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
            /// Max severity
            ///  Maximum fault severity for this health parameter
            /// </summary>
            public string MaxSev 
            {
                // Held as a string; MaxSevMeta lists severity names from cleared to critical.
                get {
                    return this.maxSev;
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
            /// Node Id
            ///  Node Id
            /// </summary>
            public uint NodeId 
            {
                get {
                    return this.nodeId;
                }

                set {
                    // Unlike the setters in the policy object, there is no validation here: any
                    // uint is accepted and bit 0x10 is raised even if the value is unchanged.
                    this.dirtyMask0 |= FLD_MASK0_NODEID;
                    this.nodeId = value;
                }
            }
            
            /// <summary>
            /// Pod Id
            ///  Pod Id
            /// </summary>
            public string PodId 
            {
                get {
                    // Read-only; written back only under WriteXmlOption.All.
                    return this.podId;
                }
            }
            
            /// <summary>
            /// Previous
            ///  Previous overall health score against this health parameter
            /// </summary>
            public byte Prev 
            {
                get {
                    return this.prev;
                }
            }
            
            /// <summary>
            /// Score
            ///  Health Score computed from fault instance information
            /// </summary>
            public byte TwScore 
            {
                // Filled only by LoadFromXml and written only under All, unless a failed parse
                // moved it into xtraProperty.
                get {
                    return this.twScore;
                }
            }
            
            /// <summary>
            /// Id
            ///  A system wide unique identifier for this MO.
            /// </summary>
            public ushort Uid 
            {
                get {
                    return this.uid;
                }
            }
            
            /// <summary>
            /// Last Update
            ///  Time when the Health score was last updated
            /// </summary>
            public string UpdTs 
            {
                // Stored as the raw text from XML; UpdTsMeta gives the timestamp pattern it is
                // expected to match.
                get {
                    return this.updTs;
                }
            }
            
            /// <summary>
            /// Weight
            ///  Weightage given for Fault
            /// </summary>
            public uint Weight 
            {
                // Parsed with ToUInt32 and written back with XmlConvert.ToString(uint), so
                // "4294967295" round-trips while "-1" is kept as text in extras.
                get {
                    return this.weight;
                }
            }
            
            /// <summary>
            /// Appends to the child collection that LoadFromXml also fills; mo's parent is not set
            /// here.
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
                // Uses "healthNodeInst", the XML name given in Meta.
                WriteXml(w, @"healthNodeInst", option);
            }

            /// <summary>
            /// Method to serialize to XML
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
            {
                // With Dirty and nothing changed, no element is produced at all.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    // childAction is sent only under All, and its text is written as loaded.
                    w.WriteAttributeString(@"childAction", this.childAction);
                }
                // The ContainsKey guards on typed attributes avoid duplicate attributes. If
                // cur="abc" failed ToByte on load, xtraProperty holds "Cur" = "abc", the typed cur
                // (still 0 on a fresh object) is skipped, and the extras loop writes "abc" back
                // instead.
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Chng"))
                {
                    // The short is widened to int for XmlConvert.ToString; chng -5 is written as
                    // "-5".
                    w.WriteAttributeString(@"chng", XmlConvert.ToString((int)chng));
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Cur"))
                {
                    // Widening the byte to int makes XmlConvert print it as a decimal number, for
                    // example 87 as "87".
                    w.WriteAttributeString(@"cur", XmlConvert.ToString((int)cur));
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1U) != 0)
                {
                    // dn is written under any option other than Dirty, or in Dirty mode when bit
                    // 1U is set.
                    w.WriteAttributeString(@"dn", dn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"isExisting", this.isExisting);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"lcOwn", this.lcOwn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"maxSev", this.maxSev);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString(@"modTs", this.modTs);
                }
                // nodeId is the only attribute here that obeys both the dirty bit and the extras
                // guard, so a set NodeId appears in Dirty mode unless an unparsable nodeId was
                // stored in xtraProperty on load.
                if ((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NODEID) != 0) && !xtraProperty.ContainsKey("NodeId"))
                {
                    w.WriteAttributeString(@"nodeId", XmlConvert.ToString(nodeId));
                }
                if (option == WriteXmlOption.All)
                {
                    // podId is emitted as stored text, with no range check.
                    w.WriteAttributeString(@"podId", this.podId);
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Prev"))
                {
                    w.WriteAttributeString(@"prev", XmlConvert.ToString((int)prev));
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2U) != 0)
                {
                    // An empty rn is derived from dn by dropping everything up to the last '/'
                    // outside brackets; "topology/pod-1/node-101/nodehealth-101" becomes
                    // "nodehealth-101".
                    w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4U) != 0)
                {
                    // Bit 4U covers status, the only read-write value besides nodeId.
                    w.WriteAttributeString(@"status", this.status);
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TwScore"))
                {
                    w.WriteAttributeString(@"twScore", XmlConvert.ToString((int)twScore));
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                {
                    // Skipped when "Uid" is in xtraProperty, so an unparsable uid is written back
                    // once, through the extras loop.
                    w.WriteAttributeString(@"uid", XmlConvert.ToString((int)uid));
                }
                if (option == WriteXmlOption.All)
                {
                    // updTs has no numeric form, so it needs no extras guard and is written only
                    // under All.
                    w.WriteAttributeString(@"updTs", this.updTs);
                }
                if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Weight"))
                {
                    // weight is written with the uint overload, so large values are not truncated.
                    w.WriteAttributeString(@"weight", XmlConvert.ToString(weight));
                }
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8U) != 0) {
                     // All extras are gated together by bit 8U, and their names are lowered in the
                     // first character through Utils.FirstCharLower.
                     foreach (string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
                // Children follow the attributes because attributes cannot be added once element
                // content has begun.
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            /// <summary>
            /// Method to deserialize from XML
            /// </summary>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
            {
                // Saved first, because IsEmptyElement is false while the reader is on an
                // attribute, and the value is needed after the attribute loop.
                bool empty = r.IsEmptyElement;
                SetHandle(Acihandle);
                            // Loading current local values from the XML
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Fields are assigned directly, so loading neither validates nor sets
                        // dirty bits.
                        switch (r.Name) {
                            case "childAction":
                                this.childAction = r.Value;
                                break;

                            case "chng":
                                // ToInt16 throws for text outside -32768 to 32767, such as
                                // "40000"; the catch keeps that text in xtraProperty as "Chng".
                                this.chng = XmlConvert.ToInt16(r.Value);
                                break;

                            case "cur":
                                // "101" loads as 101, while "300" overflows the byte and is stored
                                // as text under "Cur".
                                this.cur = XmlConvert.ToByte(r.Value);
                                break;

                            case "dn":
                                this.dn = r.Value;
                                break;

                            case "isExisting":
                                this.isExisting = r.Value;
                                break;

                            case "lcOwn":
                                this.lcOwn = r.Value;
                                break;

                            case "maxSev":
                                this.maxSev = r.Value;
                                break;

                            case "modTs":
                                this.modTs = r.Value;
                                break;

                            case "nodeId":
                                // A failed parse leaves nodeId at its earlier value, so MakeRn
                                // keeps using that value while the raw text sits in xtraProperty
                                // under "NodeId".
                                this.nodeId = XmlConvert.ToUInt32(r.Value);
                                break;

                            case "podId":
                                this.podId = r.Value;
                                break;

                            case "prev":
                                this.prev = XmlConvert.ToByte(r.Value);
                                break;

                            case "rn":
                                // The rn fallback reads the dn field, so it depends on dn already
                                // being set, for example by a dn attribute earlier on the element.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "status":
                                this.status = r.Value;
                                break;

                            case "twScore":
                                this.twScore = XmlConvert.ToByte(r.Value);
                                break;

                            case "uid":
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;

                            case "updTs":
                                this.updTs = r.Value;
                                break;

                            case "weight":
                                // A negative or non-numeric weight throws here and is kept as text
                                // by the catch.
                                this.weight = XmlConvert.ToUInt32(r.Value);
                                break;

                            default:
                                // Unknown attribute names are stored with the first letter
                                // upper-cased.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch (Exception)
                    {
                        // Catches both failed conversions and a failing Add. The indexer
                        // overwrites any earlier entry with the same name, and the loop moves on
                        // to the next attribute.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }
                // A self-closing element has no content or end tag, so reading further would
                // consume the parent's following nodes.
                if (empty) {
                    return;
                }
                // The loop skips non-element nodes and stops at the first EndElement, which is
                // this element's own end because each child's loader of this form consumes its own
                // closing tag.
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

                    // Each nested element becomes an object chosen by its name. It is added to
                    // child first and then loaded with the same handle.
                    AciBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
                }
            }

            public override string MakeRn() 
            {
                // Builds the relative name from nodeId in the form given by Meta: nodeId 101 gives
                // "nodehealth-101".
                return string.Format(@"nodehealth-{0}", nodeId.ToString());
            }

            public string MakePDn() {
                                // Returns the literal "None"; string.Format with no arguments
                                // leaves it unchanged.
                                return string.Format(@"None");
            }

            /// <summary>
            /// Holds the same seven privilege names as the list passed to Meta.
            /// </summary>
            public static string[] AccessPrivilege = new string[] { @"admin", @"fabric-equipment", @"fabric-protocol-ops", @"fabric-protocol-util", @"ops", @"tenant-connectivity-mgmt", @"tenant-connectivity-util" };
                                    /// <summary>
                                    /// Each descriptor gives the property name, XML attribute name,
                                    /// CLR type, access type, an optional pattern, named values and
                                    /// a range string. Chng's range string starts at 0 even though
                                    /// the field is a signed short.
                                    /// </summary>
                                    public static readonly AciPropertyMeta ChngMeta = new AciPropertyMeta(@"Chng", @"chng", typeof(short), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// Cur, Prev and TwScore declare a 0-100 range, narrower than
                                    /// the byte type that holds them.
                                    /// </summary>
                                    public static readonly AciPropertyMeta CurMeta = new AciPropertyMeta(@"Cur", @"cur", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-100"});
                                    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(@"Dn", @"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta IsExistingMeta = new AciPropertyMeta(@"IsExisting", @"isExisting", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, @"defaultValue,false,no,true,yes".Split(','),new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(@"LcOwn", @"lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, @"defaultValue,implicit,local,policy,replica,resolveOnBehalf".Split(','),new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta MaxSevMeta = new AciPropertyMeta(@"MaxSev", @"maxSev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, @"cleared,critical,defaultValue,info,major,minor,warning".Split(','),new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(@"ModTs", @"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", @"defaultValue,never".Split(','),new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// NodeId is the only descriptor with AccessType.Naming,
                                    /// matching its use in MakeRn and in the rn template of Meta.
                                    /// </summary>
                                    public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(@"NodeId", @"nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {},new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// PodId is typed as string yet carries a 1-255 range and the
                                    /// single named value defaultValue.
                                    /// </summary>
                                    public static readonly AciPropertyMeta PodIdMeta = new AciPropertyMeta(@"PodId", @"podId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, @"defaultValue".Split(','),new string[] {"1-255"});
                                    public static readonly AciPropertyMeta PrevMeta = new AciPropertyMeta(@"Prev", @"prev", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-100"});
                                    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(@"Rn", @"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(@"Status", @"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta TwScoreMeta = new AciPropertyMeta(@"TwScore", @"twScore", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-100"});
                                    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(@"Uid", @"uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});
                                    /// <summary>
                                    /// UpdTs shares ModTs's timestamp pattern but lists no named
                                    /// values.
                                    /// </summary>
                                    public static readonly AciPropertyMeta UpdTsMeta = new AciPropertyMeta(@"UpdTs", @"updTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new string[] {"0-4294967295"});
                                    public static readonly AciPropertyMeta WeightMeta = new AciPropertyMeta(@"Weight", @"weight", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"});

            /// <summary>
            /// Meta ties the class to "healthNodeInst" and the "nodehealth-{nodeId}" rn template,
            /// lists no child class names, and bundles the sixteen descriptors above; ChildAction
            /// has none.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(@"HealthNodeInst", @"healthNodeInst", @"nodehealth-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, @"admin,fabric-equipment,fabric-protocol-ops,fabric-protocol-util,ops,tenant-connectivity-mgmt,tenant-connectivity-util".Split(','), new AciPropertyMeta[] { ChngMeta, CurMeta, DnMeta, IsExistingMeta, LcOwnMeta, MaxSevMeta, ModTsMeta, NodeIdMeta, PodIdMeta, PrevMeta, RnMeta, StatusMeta, TwScoreMeta, UidMeta, UpdTsMeta, WeightMeta });
        }
}
