/*
 * Two managed-object classes that store relation attributes as strings (the first also keeps a
 * ushort uid) and move them between XML and fields. Each class publishes static property metadata,
 * gathered into one AciMoMeta. Instances fill themselves and their nested children from an
 * XmlReader in LoadFromXml, and emit themselves again through WriteXml. The first class lets
 * callers change only tDn and records that change in a dirty bitmask, so a Dirty write can send
 * just the changed attributes. The second is named by its tDn, which is set only by a constructor
 * or by loaded XML.
 */
namespace Calranex.Aci
{
    using System.Collections.Generic;
    /// <summary>
    /// Only tDn has a public setter. Every other attribute field is filled by LoadFromXml and read
    /// back through getters, and WriteXml writes them in the All mode only.
    /// </summary>
    public class FabricRsCtrlrPGrp : ManagedObject
    {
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

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. It is the only field here that
        /// is not kept as raw text.
        /// </summary>
        private ushort uid;
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" }
        ;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }
        , new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts timestamps such as 2000-01-31T23:59:59, with optional .mmm
        /// milliseconds and an optional +hh:mm offset. The listed words defaultValue and never are
        /// also allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }
        , new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the one ReadWrite property besides TDn. Its pattern allows up to three
        /// comma-joined words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fabricCtrlrPGrp","unspecified" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Ties the class name, the XML element name and the fixed rn "rsctrlrPGrp" to the
        /// privilege list and all fourteen property metas above. The privilege list matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsCtrlrPGrp", "fabricRsCtrlrPGrp", "rsctrlrPGrp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }
        , new string[] { "admin", "fabric-equipment" }
        , new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta }
        );

        /// <summary>
        /// The dirty bit owned by TDn. WriteXml tests this bit, and the TDn setter sets it.
        /// </summary>
        private const uint FLD_MASK0_TDN = (uint)0x10;
        /// <summary>
        /// 0x0F | 0x10 gives 0x1F. In WriteXml, bits 0x01, 0x02, 0x04 and 0x08 gate dn, rn, status
        /// and the extra properties, and 0x10 gates tDn.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0F | FLD_MASK0_TDN;
        private static Dictionary<string, int> propertyIds;
        public FabricRsCtrlrPGrp() : base()
        {}
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then this object is
        /// added to the parent's collection.
        /// </summary>
        public FabricRsCtrlrPGrp(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask outright rather than OR-ing into it. After this call a Dirty write
        /// includes dn, rn, status, the extra properties and tDn.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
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
        public string TDn
        {
            get
            {
                return tDn;
            }
            // OR-ing keeps any bits already set. Starting from a mask of 0, setting TDn gives
            // 0x10, so a Dirty write emits tDn but not dn, rn or status.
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
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        /// <summary>
        /// Appends to the child collection only; no parent link is set on mo. By contrast, the
        /// ManagedObject-taking constructors register in both directions.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { 
child.Add(mo);       
        }
        /// <summary>
        /// Uses the class's own element name. Callers that need another element name use the
        /// overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsCtrlrPGrp", option);
        }
        /// <summary>
        /// In the All mode, every attribute is written. Under Dirty, only dn, rn, status, tDn and
        /// the extra properties whose mask bits are set are written. Any other option writes those
        /// same five groups unconditionally.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty pass over an object that IsDirty reports clean writes nothing at all, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty but dn is set, the regex strips everything up to the last slash
            // that lies outside square brackets. For example, "a/b/c" yields "c", and "a/x-[p/q]"
            // yields "x-[p/q]", because a slash inside brackets leaves the balancing group d open
            // and the conditional fails.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            // When xtraProperty already holds a "Uid" entry, the typed uid field is skipped. This
            // leaves that attribute to the extras loop below instead of writing a second uid.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            // Writes every unknown attribute kept by LoadFromXml, converting each stored key back
            // through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0) foreach (var key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            // Children are written inside this element and with the same option, so a Dirty pass
            // recurses through the tree.
            childWriteXml(w, option);
            w.WriteEndElement(); // localName
        }
        /// <summary>
        /// Reads every attribute of the current element into fields, then builds one child per
        /// nested element until this element's end tag. On return, the reader sits on that end tag,
        /// or still on this element if it was empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // The handle is set here and also passed to every child below, so the whole loaded
            // tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "forceResolve": forceResolve = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "rType": rType = r.Value; break;
                    // The dn fallback works only if the dn attribute came earlier in the element.
                    // Otherwise dn is still unset, and an empty rn stays empty.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state": state = r.Value; break;
                    case "stateQual": stateQual = r.Value; break;
                    case "status": status = r.Value; break;
                    case "tCl": tCl = r.Value; break;
                    case "tDn": tDn = r.Value; break;
                    case "tType": tType = r.Value; break;
                    // Non-numeric text, or a number above 65535, throws here. The catch below then
                    // keeps the raw text instead of failing the whole load.
                    case "uid": uid = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    default:
                        // Unknown attributes are kept so WriteXml can echo them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Any case that throws ends up here. The indexer assignment stores the raw
                    // value under the capitalised attribute name, overwriting any earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following nodes.
            if (!empty) {
              while (r.Read()) {
                // This is this element's own end tag, because each child's LoadFromXml consumes
                // its subtree up to its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child's type comes from the element name via ClassFactory. The child is
                // added to the collection before it loads its own attributes and children.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
              }
            }
        }
        /// <summary>
        /// String.Format with no placeholders just returns "None".
        /// </summary>
        public string MakePDn()
        { 
            return string.Format("None");
        }
    }
    /// <summary>
    /// Add a policy group to fabrc.
    /// </summary>
    public class FabricRsCtrlrPolGroup : ManagedObject
    {
        /// <summary>
        /// Same attribute set as FabricRsCtrlrPGrp minus uid, plus deplSt. None of these fields has
        /// a setter, and tDn is also the naming value used by MakeRn.
        /// </summary>
        private string childAction;
        private string deplSt;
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

        public static string[] AccessPrivilege = new string[] { "admin" }
        ;
        /// <summary>
        /// The pattern accepts up to twelve comma-joined status words from the listed set, for
        /// example "node-not-ready,policy-deployment-failed". Empty text also matches, because each
        /// part may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fabricCtrlrPGrp","unspecified" }
        , new string[] { "0-4294967295" }
        );
        /// <summary>
        /// TDn is marked Naming here, unlike its ReadWrite meta in FabricRsCtrlrPGrp. Its value is
        /// what goes inside the brackets of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }
        , new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }
        , new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The rn template puts TDn in brackets, matching MakeRn below. The class is marked
        /// OutputOnly, while FabricRsCtrlrPGrp is InputOutput.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsCtrlrPolGroup", "fabricRsCtrlrPolGroup", "rsctrlrPolGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricCreatedBy", "FaultCounts", "HealthInst" }
        , new string[] { "admin" }
        , new AciPropertyMeta[] { DeplStMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
        );

        /// <summary>
        /// No tDn bit exists here. MarkDirty sets 0x0F, but no attribute in this class's WriteXml
        /// consults the mask.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x0F;
        private static Dictionary<string, int> propertyIds;
        public FabricRsCtrlrPolGroup() : base()
        {}
        public FabricRsCtrlrPolGroup(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The only way besides LoadFromXml to give this object its tDn, and therefore its rn. tDn
        /// is assigned after the parent links are made.
        /// </summary>
        public FabricRsCtrlrPolGroup(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Because WriteXml checks no mask bits, a Dirty write after this call emits only the start
        /// and end tags and the dirty children.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string DeplSt
        {
            get
            {
                return deplSt;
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
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public string TType
        {
            get
            {
                return tType;
            }
        }
        public void AddChild(ManagedObject mo)
        { 
child.Add(mo);       
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsCtrlrPolGroup", option);
        }
        /// <summary>
        /// Every attribute is gated on the All mode. Under Dirty (once IsDirty passes) or any other
        /// option, only the bare element and its children are written.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("deplSt", deplSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // Same fallback as in FabricRsCtrlrPGrp. When rn is empty, the text after the last
            // slash outside brackets in dn is used, so "p/rsctrlrPolGroup-[x/y]" yields
            // "rsctrlrPolGroup-[x/y]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            childWriteXml(w, option);
            w.WriteEndElement(); // localName
        }
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before any attribute move, since the reader is no longer on the element once it
            // steps onto attributes.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": childAction = r.Value; break;
                    case "deplSt": deplSt = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "forceResolve": forceResolve = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "rType": rType = r.Value; break;
                    // An empty rn is rebuilt from dn only when dn appeared earlier in the
                    // attribute list.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state": state = r.Value; break;
                    case "stateQual": stateQual = r.Value; break;
                    case "status": status = r.Value; break;
                    case "tCl": tCl = r.Value; break;
                    // Loading is the only path besides the three-argument constructor that sets
                    // tDn, because the TDn property has no setter.
                    case "tDn": tDn = r.Value; break;
                    case "tType": tType = r.Value; break;
                    default:
                        // Unknown attributes go into xtraProperty. Unlike FabricRsCtrlrPGrp, this
                        // class's WriteXml never writes them out again.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Children are read only for non-empty elements. Each is created by ClassFactory from
            // its tag and loads its own subtree with the same handle.
            if (!empty) {
              while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
              }
            }
        }
        /// <summary>
        /// Wraps tDn in square brackets after the fixed prefix. A tDn of "x/y" gives
        /// "rsctrlrPolGroup-[x/y]", and a null tDn gives "rsctrlrPolGroup-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsctrlrPolGroup-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        { 
            return string.Format("None");
        }
    }
}
