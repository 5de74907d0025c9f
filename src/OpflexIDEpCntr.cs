/*
 * Models one read-mostly counter object with traffic counters, naming values (mac, encap) and a
 * few writable settings, and moves it to and from XML. Setters for writable properties record
 * changes as bits in the inherited dirtyMask0, and WriteXml reads those bits so that the Dirty
 * option writes only changed attributes. LoadFromXml fills the fields straight from attributes
 * without touching the mask, keeps unknown or unparsable attributes in xtraProperty, and then
 * builds child objects through ClassFactory. WriteXml checks xtraProperty before each counter so
 * that a value parked there is written once, by the closing loop. MakeRn composes the relative
 * name from Mac and Encap.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Static metadata sits at the top, followed by per-instance fields, properties and the XML
    /// read/write pair that uses them.
    /// </summary>
    public class OpflexIDEpCntr : ManagedObject
    {
        /// <summary>
        /// Same single privilege that is passed to the class Meta below.
        /// </summary>
        public static string[] AccessPrivilege =new string[] { 
            "admin"};

        /// <summary>
        /// Property meta for bcast
        /// </summary>
        public static readonly AciPropertyMeta BcastMeta = new AciPropertyMeta("Bcast", "bcast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for bytes
        /// </summary>
        public static readonly AciPropertyMeta BytesMeta = new AciPropertyMeta("Bytes", "bytes", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for bytesResetMask
        /// </summary>
        public static readonly AciPropertyMeta BytesResetMaskMeta = new AciPropertyMeta("BytesResetMask", "bytesResetMask", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for direction
        /// </summary>
        public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{@"defaultValue", @"in", @"out"}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for dn
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for drop
        /// </summary>
        public static readonly AciPropertyMeta DropMeta = new AciPropertyMeta("Drop", "drop", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for encap
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for id
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for lcOwn
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for mac
        /// </summary>
        public static readonly AciPropertyMeta MacMeta = new AciPropertyMeta("Mac", "mac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for mcast
        /// </summary>
        public static readonly AciPropertyMeta McastMeta = new AciPropertyMeta("Mcast", "mcast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for modTs
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue",@"never"}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for name
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for pkts
        /// </summary>
        public static readonly AciPropertyMeta PktsMeta = new AciPropertyMeta("Pkts", "pkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for pktsResetMask
        /// </summary>
        public static readonly AciPropertyMeta PktsResetMaskMeta = new AciPropertyMeta("PktsResetMask", "pktsResetMask", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for rn
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for status
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for ucast
        /// </summary>
        public static readonly AciPropertyMeta UcastMeta = new AciPropertyMeta("Ucast", "ucast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Property meta for uid
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, 
                    new string[]{ @"0-4294967295", });

        /// <summary>
        /// Meta information for class opflexIDEpCntr.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpCntr", "opflexIDEpCntr", "idepcntr-{mac}-idepcntr-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                    }, new string[] {
                        "admin"}, new AciPropertyMeta[] {
                        BcastMeta, 
                        BytesMeta, 
                        BytesResetMaskMeta, 
                        DirectionMeta, 
                        DnMeta, 
                        DropMeta, 
                        EncapMeta, 
                        IdMeta, 
                        LcOwnMeta, 
                        MacMeta, 
                        McastMeta, 
                        ModTsMeta, 
                        NameMeta, 
                        PktsMeta, 
                        PktsResetMaskMeta, 
                        RnMeta, 
                        StatusMeta, 
                        UcastMeta, 
                        UidMeta}
            );

        /// <summary>
        /// Counter and read-only fields are set only by LoadFromXml; no property setter writes
        /// them.
        /// </summary>
        private ulong bcast;
        private ulong bytes;
        private uint bytesResetMask;
        /// <summary>
        /// Set only from an incoming childAction attribute and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string direction;
        private ulong drop;
        private string encap;
        private ulong id;
        private string lcOwn;
        private string mac;
        private ulong mcast;
        private string modTs;
        private string name;
        private ulong pkts;
        private uint pktsResetMask;
        private ulong ucast;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 8 are this class's own dirty flags, one per writable or naming property; bits
        /// 0 to 3 are left to the inherited masks.
        /// </summary>
        private const uint FLD_MASK0_DIRECTION = 1U << 4;
        private const uint FLD_MASK0_ENCAP = 1U << 5;
        private const uint FLD_MASK0_ID = 1U << 6;
        private const uint FLD_MASK0_MAC = 1U << 7;
        private const uint FLD_MASK0_NAME = 1U << 8;
        /// <summary>
        /// Union of bits 0 to 8 (0x1FF, 511), covering the inherited low bits and the five above,
        /// so MarkDirty flags every writable attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 1U << 0 | 1U<< 1 | 1U<< 2 | 1U<< 3 | 1U << 4 | 1U << 5 | 1U << 6 | 1U << 7 | 1U << 8;



        /// <summary>
        /// Creates a detached object with no parent; used when ClassFactory or a caller fills it
        /// later through LoadFromXml.
        /// </summary>
        public OpflexIDEpCntr()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as parent, then registers this object in pMo's children;
        /// pMo must be non-null because its AddManagedObject is called.
        /// </summary>
        public OpflexIDEpCntr(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public OpflexIDEpCntr(ManagedObject pMo, string encap)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Writes the field, not the Encap property, so FLD_MASK0_ENCAP stays clear and a Dirty
            // write will not send encap unless set again.
            this.encap = encap;
        }
        /// <summary>
        /// Replaces the whole mask rather than OR-ing, so every bit in FLD_MASK0 ends up set and
        /// any bit outside it is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public ulong Bcast
        {
            get
            {
                return this.bcast;
            }
        }

        public ulong Bytes
        {
            get
            {
                return this.bytes;
            }
        }

        public uint BytesResetMask
        {
            get
            {
                return this.bytesResetMask;
            }
        }

        /// <summary>
        /// Read-only view of the value loaded from XML; there is no setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// The attribute is enforced only through the Validator call in the setter;
        /// RegularExpressionAttribute treats null and empty strings as valid, so both pass.
        /// </summary>
        [RegularExpression(@"^(defaultValue|in|out)$")]
        public string Direction
        {
            get
            {
                return this.direction;
            }

            set
            {
                // Validation runs before the mask and field change, so a rejected value such as
                // "both" throws ValidationException and leaves direction and its dirty bit as they
                // were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Direction"});
                dirtyMask0 |= FLD_MASK0_DIRECTION;
                this.direction = value;
            }
        }

        public ulong Drop
        {
            get
            {
                return this.drop;
            }
        }

        /// <summary>
        /// Naming property used by MakeRn; the setter stores any string without pattern checks.
        /// </summary>
        public string Encap
        {
            get
            {
                return this.encap;
            }

            set
            {
                // Marking dirty before the assignment has no effect on the result, since both
                // happen together; the bit is what makes a Dirty write include encap.
                dirtyMask0 |= FLD_MASK0_ENCAP;
                this.encap = value;
            }
        }

        public ulong Id
        {
            get
            {
                return this.id;
            }

            // No range check: any ulong is stored and marked dirty.
            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string Mac
        {
            get
            {
                return this.mac;
            }

            // Naming property used by MakeRn; stored as given, with no format check.
            set
            {
                dirtyMask0 |= FLD_MASK0_MAC;
                this.mac = value;
            }
        }

        public ulong Mcast
        {
            get
            {
                return this.mcast;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Example: a 17-character name fails the {0,16} length in the pattern and throws
                // before anything changes; an empty string passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public ulong Pkts
        {
            get
            {
                return this.pkts;
            }
        }

        public uint PktsResetMask
        {
            get
            {
                return this.pktsResetMask;
            }
        }

        public ulong Ucast
        {
            get
            {
                return this.ucast;
            }
        }

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }


        /// <summary>
        /// Appends to the inherited child list without setting the child's parent and without
        /// checking for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the fixed element name "opflexIDEpCntr"; the overload below does the work.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpCntr", option);
        }

        /// <summary>
        /// WriteXmlOption.All writes every attribute; Dirty writes only attributes whose mask bit
        /// is set; any other option writes the writable and naming attributes but not the counters
        /// or other read-only values.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, the method writes nothing at all, not even the
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Counters are skipped when xtraProperty already holds the capitalized key, as
            // LoadFromXml's catch leaves after a failed parse, so the raw text is written only
            // once by the loop near the end.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Bcast"))
            {
                w.WriteAttributeString("bcast", XmlConvert.ToString(this.bcast));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Bytes"))
            {
                w.WriteAttributeString("bytes", XmlConvert.ToString(this.bytes));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("BytesResetMask"))
            {
                w.WriteAttributeString("bytesResetMask", XmlConvert.ToString(this.bytesResetMask));
            }
            // childAction, lcOwn and modTs are written under All with no xtraProperty check.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIRECTION) != 0)
            {
                w.WriteAttributeString("direction", this.direction);
            }
            // The dn, rn, status and extra-property bits are inherited constants, not among this
            // class's own bits 4 to 8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & Calranex.Aci.ManagedObject.FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Drop"))
            {
                w.WriteAttributeString("drop", XmlConvert.ToString(this.drop));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ENCAP) != 0)
            {
                w.WriteAttributeString("encap", this.encap);
            }
            // Id is the only writable attribute that also defers to an xtraProperty entry, keeping
            // an unparsable id from being written twice.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAC) != 0)
            {
                w.WriteAttributeString("mac", this.mac);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Mcast"))
            {
                w.WriteAttributeString("mcast", XmlConvert.ToString(this.mcast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Pkts"))
            {
                w.WriteAttributeString("pkts", XmlConvert.ToString(this.pkts));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PktsResetMask"))
            {
                w.WriteAttributeString("pktsResetMask", XmlConvert.ToString(this.pktsResetMask));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & Calranex.Aci.ManagedObject.FLD_MASK0_RN) != 0)
            {
                // If rn is empty but dn is set, the regex strips everything up to the last slash
                // at bracket depth zero, using the balancing group d to count open brackets.
                // Example: dn "a/b/idepcntr-x-idepcntr-[vlan-1/2]" yields
                // "idepcntr-x-idepcntr-[vlan-1/2]" because the slash inside the brackets is
                // skipped.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & Calranex.Aci.ManagedObject.FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Ucast"))
            {
                w.WriteAttributeString("ucast", XmlConvert.ToString(this.ucast));
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Every extra property is written with its first letter lowered, including values
            // parked there because parsing failed.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & Calranex.Aci.ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach(string xtraProp in xtraProperty.Keys)
                { 
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children come after all attributes, because XmlWriter cannot add attributes to an
            // element once child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are set directly, so loading does not change dirtyMask0.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool skip = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // Any exception raised in a case, such as a FormatException or OverflowException
                // from XmlConvert, sends the raw value to xtraProperty. Example: uid="70000"
                // exceeds the ushort maximum of 65535 and is kept as an extra property.
                try
                {
                    switch (r.Name)
                    {
               
                        // Numeric cases parse with XmlConvert, so a negative value or one above
                        // the target type's range fails and falls through to the catch.
                        case "bcast":
                            this.bcast = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "bytes":
                            this.bytes = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "bytesResetMask":
                            this.bytesResetMask = XmlConvert.ToUInt32(r.Value); 
                            break;

                        case "childAction":
                            this.childAction =r.Value;
                            break;

                        case "direction":
                            this.direction =r.Value;
                            break;

                        case "dn":
                            this.dn =r.Value;
                            break;

                        case "drop":
                            this.drop = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "encap":
                            this.encap =r.Value;
                            break;

                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "lcOwn":
                            this.lcOwn =r.Value;
                            break;

                        case "mac":
                            this.mac =r.Value;
                            break;

                        case "mcast":
                            this.mcast = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "modTs":
                            this.modTs =r.Value;
                            break;

                        case "name":
                            this.name =r.Value;
                            break;

                        case "pkts":
                            this.pkts = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "pktsResetMask":
                            this.pktsResetMask = XmlConvert.ToUInt32(r.Value); 
                            break;

                        case "rn":
                            // The derivation from dn works only if the dn attribute came earlier
                            // in the same element; if rn comes first, dn still holds whatever it
                            // held before this call.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status =r.Value;
                            break;

                        case "ucast":
                            this.ucast = XmlConvert.ToUInt64(r.Value); 
                            break;

                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value); 
                            break;

                        default:
                            // Add throws on a repeated key; the catch then overwrites through the
                            // indexer, so the last occurrence wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Also reached for unknown attributes whose key already exists, not only for
                    // failed parses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
  
            // An empty element has no child nodes or end tag, so reading further would consume the
            // parent's content.
            if (skip) return;

            // The loop ends at the first EndElement it meets, so it assumes each child's
            // LoadFromXml leaves the reader past that child's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name decides the child's type; each child shares this object's
                // handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Example: Mac "00:11:22:33:44:55" and Encap "vlan-10" give
        /// "idepcntr-00:11:22:33:44:55-idepcntr-[vlan-10]"; a null Mac or Encap is formatted as an
        /// empty string.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("idepcntr-{0}-idepcntr-[{1}]", Mac, Encap);
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
