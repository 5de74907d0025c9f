/*
 * Models one fvRsStCEpToPathEp managed object and moves its fields to and from an XML element of
 * that name. LoadFromXml fills the fields from attributes, keeps unknown or unparseable attributes
 * in the inherited xtraProperty table, and builds child objects through ClassFactory. WriteXml
 * reverses this and recurses into the children through childWriteXml. A five-bit dirtyMask0
 * decides what a Dirty write emits: dn, rn, status, the extras and tDn each have their own bit,
 * and in this class only the TDn setter and MarkDirty set bits. MakeRn derives the relative name
 * from tDn, and static metadata records each property's access, length bounds and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
#pragma warning disable 1591

    public class FvRsStCEpToPathEp : ManagedObject
    {
        #region Properties

        #region childAction

        private string childAction;

        protected internal string ChildAction { get { return childAction; } }

        #endregion
        #region forceResolve

        private string forceResolve;

        public string ForceResolve { get { return forceResolve; } }

        #endregion
        #region lcOwn

        private string lcOwn;

        public string LcOwn { get { return lcOwn; } }

        #endregion
        #region modTs

        private string modTs;

        public string ModTs { get { return modTs; } }

        #endregion
        #region rType

        private string rType;

        public string RType { get { return rType; } }

        #endregion
        #region state

        private string state;

        public string State { get { return state; } }

        #endregion
        #region stateQual

        private string stateQual;

        public string StateQual { get { return stateQual; } }

        #endregion
        #region tCl

        private string tCl;

        public string TCl { get { return tCl; } }

        #endregion
        #region tDn

        /// <summary>
        /// Target dn. It is the naming property (see TDnMeta), so MakeRn builds the relative name
        /// from it.
        /// </summary>
        private string tDn;

        public string TDn
        {
            get { return tDn; }
            set
            {
                // Sets bit 0x10 before storing the value, so a later Dirty write includes the tDn
                // attribute. Nothing in this class clears the bit.
                dirtyMask0 = dirtyMask0 | FLD_MASK0_TDN;
                tDn = value;
            }
        }

        #endregion
        #region tType

        private string tType;

        public string TType { get { return tType; } }

        #endregion
        #region uid

        /// <summary>
        /// Filled with XmlConvert.ToUInt16, so text outside 0 to 65535, or text that is not a
        /// number, never reaches this field and is stored in xtraProperty instead.
        /// </summary>
        private ushort uid;

        public ushort Uid { get { return uid; } }

        #endregion


        #endregion Properties

        #region Methods

        public FvRsStCEpToPathEp() : base()
        {
        }
        /// <summary>
        /// Links in both directions: the object records its parent, then the parent adds the
        /// object. pMo is dereferenced, so a null parent throws.
        /// </summary>
        public FvRsStCEpToPathEp(ManagedObject pMo) : base()
            {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FvRsStCEpToPathEp(ManagedObject pMo, string tDn) : base()
            {
                // The parent link is made before TDn is assigned, so the parent receives the
                // object while its tDn is still null.
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
                this.TDn = tDn;
            }


        /// <summary>
        /// FLD_MASK0 is 0x1f, which covers bits 0x1 through 0x10. A Dirty write then emits dn, rn,
        /// status, the extras and tDn, the same set that any option other than All or Dirty writes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException.
        /// Unlike the constructors, this sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

#pragma warning disable 1591

        /// <summary>
        /// Uses the class's own name as the element name. The other overload lets a caller choose
        /// the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsStCEpToPathEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty state writes nothing, not even its element, so
            // its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded only by option == All are read-only state and appear only in full
            // output. Mask-guarded attributes appear in every mode except Dirty, where their bit
            // must be set.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", (childAction));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
            w.WriteAttributeString("dn", (dn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("forceResolve", (forceResolve));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", (lcOwn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", (modTs));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("rType", (rType));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
            // When rn is empty but dn is set, rn is derived by removing everything up to the last
            // '/' that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects any '/' reached while a bracket is still open. For dn
            // "a/b/rsstCEpToPathEp-[x/y]" the result is "rsstCEpToPathEp-[x/y]", and the slash
            // inside the brackets is kept.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("state", (state));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("stateQual", (stateQual));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
            // Bit 0x4 guards status, which StatusMeta marks ReadWrite.
            w.WriteAttributeString("status", (status));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tCl", (tCl));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
            w.WriteAttributeString("tDn", (tDn));
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tType", (tType));
            }
            // When xtraProperty holds a "Uid" key, which the catch in LoadFromXml can leave behind
            // for a uid that failed to parse, the numeric field is skipped. The stored entry is
            // left to the extras loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 0x8 covers all extra attributes as one group. Each key is written with its first
            // character passed through Utils.FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            }
            // Children are written inside this element with the same option, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values are stored straight into fields, bypassing the TDn setter, so loading
                    // sets no dirty bits.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback works only if the dn attribute appeared earlier in
                            // the element. If rn is empty and dn has not been read yet, the empty
                            // value is stored as it is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text such as "70000" (above 65535) or
                            // "abc", and the catch then keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attribute names this class does not know are stored under the name
                            // returned by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, such as a rejected uid or a failed Add, ends
                    // here. The raw value is then stored through the indexer under the same key
                    // form.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading further
            // would walk into the parent's content.
            if (isEmpty)
            {
                return;
            }
            // Reads until an end tag and skips text, whitespace and comments. Each child parses
            // its own subtree and, as this method does, stops on its own end tag, so the next
            // EndElement seen here belongs to this element.
            while (r.Read())
            {   if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory creates an object from the element name. The child is added to the
                // list before it loads its own attributes and children.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For tDn "x/y" this yields "rsstCEpToPathEp-[x/y]". A null tDn gives
            // "rsstCEpToPathEp-[]", because string.Format prints a null argument as empty. The
            // result follows the rsstCEpToPathEp-{[TDn]} pattern in Meta.
            return string.Format("rsstCEpToPathEp-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        #endregion Methods

        #region Meta

        /// <summary>
        /// dn, rn and tDn carry length bounds of 0 to 256. Enumerated properties list their allowed
        /// values instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Besides defaultValue and never, modTs accepts a date, a 'T', and a 24-hour time to the
        /// second. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// status accepts up to three words from created, modified and deleted, separated by
        /// commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fabricAPathEp", "fabricPathEp", "fabricPathGrp", "unspecified"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0u, (uint?)256u, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Marked InputOutput with no child classes. It has the same three privileges as
        /// AccessPrivilege and its rn pattern uses TDn as the naming slot.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStCEpToPathEp", "fvRsStCEpToPathEp", "rsstCEpToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta});
        #endregion Meta

#pragma warning restore 1591

        /// <summary>
        /// Bit for tDn. Together with the literal bits used in WriteXml (0x1 dn, 0x2 rn, 0x4
        /// status, 0x8 extras), the five bits add up to FLD_MASK0 = 0x1f.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        private const uint FLD_MASK0 = 0x1f;
        public static string[] AccessPrivilege = new string[] {
"admin", 
"tenant-epg", 
"tenant-network-profile"};
    }
}
