/*
 * Models one relation object whose state comes from and goes back to an XML element. LoadFromXml
 * copies each known attribute into a private field, keeps unknown or unparsable ones in
 * xtraProperty, and recursively builds child objects through ClassFactory. WriteXml turns the
 * fields, extras and children back into an element. The TDn setter and MarkDirty set bits in the
 * inherited dirtyMask0, and a write with WriteXmlOption.Dirty uses those bits to emit only the
 * flagged attributes. The static descriptors and Meta record each attribute's name, type, access,
 * length range and allowed values.
 */
using System;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    #region Managed Objects
    public class VmmRsDomMcastAddrNs : ManagedObject 
    {
        #region Fields
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Bit 16 of dirtyMask0 marks tDn as changed; WriteXml checks bits 1, 2, 4 and 8 for dn,
        /// rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// 31 is 1|2|4|8|16, so setting this whole value flags dn, rn, status, every extra
        /// attribute and tDn at once.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        #endregion

        #region metadata
        /// <summary>
        /// The same two privilege names are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "vmm-policy" }; 

        #endregion

        #region MO properties
        #region Datetime properties

        #endregion

        #region DN properties

        /// <summary>
        /// Dn is read-only, with a length range of 0 to 256 and no fixed set of values.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        #endregion

        #region Enumeration properties

        public readonly static AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// A timestamp must fit yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset, or be one of the two listed words.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is one of the two ReadWrite descriptors; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvnsMcastAddrInstP", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the other ReadWrite descriptor, and it matches the only public setter in this
        /// class.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        #endregion

        #region ref properties
        #region RemoteRef properties

        #endregion

        #region LocalRef properties

        #endregion

        #endregion
        #endregion

        /// <summary>
        /// Gathers all fourteen property descriptors into one table, together with the element name
        /// that WriteXml uses and the privilege list.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("VmmRsDomMcastAddrNs", "vmmRsDomMcastAddrNs", "rsdomMcastAddrNs", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

        #region Constructors
        /// <summary>
        /// Creates an unattached object: its string fields stay null and uid stays zero until
        /// LoadFromXml or the TDn setter fills them.
        /// </summary>
        public VmmRsDomMcastAddrNs() 
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then the parent lists this object as a
        /// child. A null pMo ends in a NullReferenceException by the second call at the latest.
        /// </summary>
        public VmmRsDomMcastAddrNs(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region Dirty Mask
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so the next Dirty write emits every
        /// attribute that has a dirty bit, including ones the setter never touched.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Parent Methods
        #endregion

        #region Children Methods
        /// <summary>
        /// Appends without checking for duplicates and without setting the child's parent, unlike
        /// the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set only by LoadFromXml and written only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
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

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// This is the only attribute a caller can change. The setter flags bit 16 before storing,
        /// so a later Dirty write emits tDn even when the new value equals the old one.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// Stays zero until a parsable uid attribute is loaded.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        #endregion

        #region Write Xml
        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller choose another name
        /// for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRsDomMcastAddrNs", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unflagged object emits nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);

            // Attributes guarded only by option == All have no dirty bit and no setter, so Dirty
            // writes and any other non-All option leave them out.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);

            // When rn is empty but dn is set, the name is derived from dn. The balancing groups
            // track square-bracket depth, and the pattern strips everything up to the last slash
            // outside brackets, so "uni/a/b-[x/y]" gives "b-[x/y]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);

            // Skipped when LoadFromXml stored an unparsable uid under "Uid". The raw text is then
            // written by the extras loop below, so the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
            // All extras share dirty bit 8, so a Dirty write emits all of them or none. Keys are
            // stored with an upper first letter and lowered back here.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys) 
                {
                     w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any field is set, and the same handle is passed on to
            // every child below.
            SetHandle(Acihandle);
            #region parse XML attr
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known attribute goes straight into its field, with no check against the
                    // descriptors' allowed values or lengths.
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only when the dn attribute came earlier in the
                            // element. If rn comes first and is empty, it stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert throws for text such as "abc" or "70000" (above 65535).
                            // The catch then keeps the text under "Uid", and uid keeps its
                            // previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown names are kept with an upper first letter, so "descr"
                            // becomes "Descr". Add throws if a key is already present, and the
                            // catch then stores the later value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also reached from the uid case, so a failing attribute is kept as text
                    // rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (isEmpty)
                return;

            #region Load Child
            // Stops at the first end tag. That tag is this element's own because each child's
            // LoadFromXml reads through its own end tag. Text, comments and whitespace are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the child's type. The child is added before it loads, so
                // it stays listed even if its load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
            #endregion
        }
        #endregion

        #region isAncestor
        #endregion

        #region is Naming/Removing Property
        #endregion

        /// <summary>
        /// Always returns the literal "None" without reading the instance's dn; the local variable
        /// shadows the inherited dn field.
        /// </summary>
        public string MakePDn()
        {
            string dn = "None"; 
            return dn;
        }

 
    }
    #endregion
}
