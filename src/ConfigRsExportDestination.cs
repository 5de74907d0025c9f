using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// ConfigRsExportDestination is target of a relation.
    /// </summary>
    public class ConfigRsExportDestination : ManagedObject
    {
        #region Constructors
        public ConfigRsExportDestination() : base()
        {
        }

        public ConfigRsExportDestination(ManagedObject pMo): base()
        {
            // The parent is linked first and this object then registers with it, so the parent
            // holds this object in its own children from the moment it is built.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        
        #region Mark Dirty
        public override void MarkDirty()
        {
            // Marks every writable field as changed, so a Dirty write sends the same writable set
            // as a full write while read-only fields stay out. It replaces the mask instead of
            // adding to it.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Child action. The mo is updated based on the type. Types: deleteNonPresent, ignore
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary>
        /// Policy Owner Control. On a concrete policy consuming object (such as infra.RsInfraRs). The ownership or authority owner value. Value is on DN of the authoritative MO, that owns the policy. The LcOwn can be one of the following   1. local - The object is owned by local admin, and not part of "Basic". The ownership means an expert admin can potentially change the configuration. Change of control type might require the configuration to be altered. Owned Objects      The DN being a local admin configured relationship or administrative MO, the return value is simply "local".    2. implicit - The object created implicitly (not through policy application). Owned Objects      The DN being a locally created objects(locally configured targetDN)  or administrative MO, the return value is simply "implicit".    3. policy - The object is part of Policy resolution. The object could have been potentially influenced by an explicit policy.   Policy Owned Objects      The DN being a complete policy which would have been resolved using Policy hierarchy, the DN is     the target    of an explicit relation. * Local Owned Objects      The DN being a complete policy acquired using "implicit" approach , then the DN is    part of the fabric's infra. * Individual Objects on a resolved policy      The above two cases explain the resolution of    concrete policies or relationships. When a resolved policy has a class which is defined but    if not part of a concrete policy,then it will be assumed to be "local" Owned objects.    4. resolveOnBehalf - The object is created by resolving other MOs referring to it. If not    all MOs referring to the object are owned by policy, the resolved object is "local" owned object.  Owned objects      The DN being the DN of administrative MO, the return value is "resolveOnBehalf".    5. universal - The object is of a class whose behavior is flipped from     "local" owned to a "local" owned object. The objects of "base leaf classes" with this     markup will be treated as a global object which will permeate the fabric. Policy Owned Objects      The DN being the DN of administrative MO, the return value is "universal".
        /// </summary>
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

        public string RType
        {
            get { return rType; }
        }

        /// <summary>
        /// The state of the target.  Formed   The local relation, locally configured or policy driven resolves to a valid managed object.  unformed   The relation is undefined (locally configured).  invalid-target   The target does not fall into the set of allowed/valid targets.  missing-target   The target MO does not exist on the switch (no policy driven or local configuration).
        /// </summary>
        public string State
        {
            get { return state; }
        }

        /// <summary>
        /// The state qualifier defines in detail about the relation state, it may be one of the following: default-target, mismatch-target or none.   Where, the "default-target" means the target endpoint is not configured and the default endpoint is chosen;  "mismatch-target" means the target endpoint is configured but the specified target is not present and the "default-target" is chosen; "none" means the relation is either formed or the state is not set.
        /// </summary>
        public string StateQual
        {
            get { return stateQual; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TContextDn
        {
            get { return tContextDn; }
        }

        /// <summary>
        /// The target relative distinguished name.
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        /// The target relative name.
        /// </summary>
        public string TRn
        {
            get { return tRn; }
        }

        /// <summary>
        /// The target type. Types: all, defaultValue, mo, name
        /// </summary>
        public string TType
        {
            get { return tType; }
        }

        /// <summary>
        /// Remote Path ObjName (On remote file system name).   Name of ExportP to use for this Config Backup. This value must correspond to the NamedB of a File configured under Remote Hosts. The file being referenced also specifies the remote host, port, protocl, and user credentials for the export. If a Export Policy is not specified, the 'default' with the lowest order value is used.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnFileRemotePathName
        {
            get { return tnFileRemotePathName; }
            set {
                        // Validation runs against the RegularExpression attribute before the dirty
                        // bit is set or the field changes, so a rejected value throws
                        // ValidationException and leaves the object as it was. The pattern allows
                        // 0 to 64 of letters, digits, '-', '.', ':' and '_'. The attribute ignores
                        // null, so null is accepted.
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnFileRemotePathName"});

                        // The bit is set even when the new value equals the old one, so any
                        // assignment puts the field in the next Dirty write.
                        dirtyMask0 |= FLD_MASK0_TNFILEREMOTEPATHNAME;
                        tnFileRemotePathName = value;
                }
        }

        public ushort Uid
        {
            get { return uid; }
        }

        #endregion

        #region Methods
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configRsExportDestination", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object with no changed fields writes nothing at all, not even an
            // empty element, so unchanged objects drop out of a partial-update payload.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn, status, the name property and the extra attributes are the only fields that
            // can appear in a Dirty write, and only when their bits are set in dirtyMask0. Every
            // read-only field is written only with All.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                // When rn is unset, the written rn is derived from dn by dropping everything up to
                // and including the last slash, so "a/b/c" is written as "c"; with both rn and dn
                // empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // The setter sets this bit, so a Dirty write carries the new remote path name without
            // the read-only relation fields.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNFILEREMOTEPATHNAME) != 0)
            {
                w.WriteAttributeString("tnFileRemotePathName", tnFileRemotePathName);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra attributes picked up by LoadFromXml are written back together under one shared
            // dirty bit, either all of them or none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }

            // Children are written before the end tag so they nest inside this element. The same
            // option goes down to them, so in Dirty mode unchanged children are left out too.
            childWriteXml(w, option);
            w.WriteEndElement();

        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto the
            // attributes, because on an attribute node it no longer reports on the element.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
            try{
                switch(r.Name)
                {
                    case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                    case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                    case "forceResolve":
                        {
                            forceResolve = r.Value;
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
                    case "monPolDn":
                        {
                            monPolDn = r.Value;
                            break;
                        }
                    case "rType":
                        {
                            rType = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // When the incoming rn is null or empty but dn was already read, rn is
                            // taken from the last path segment of dn; for example dn
                            // "uni/fabric/configexp-x/rsExportDestination" gives rn
                            // "rsExportDestination". This only works if the dn attribute comes
                            // before rn in the element, because attributes are handled in document
                            // order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "state":
                        {
                            state = r.Value;
                            break;
                        }
                    case "stateQual":
                        {
                            stateQual = r.Value;
                            break;
                        }
                    case "status":
                        {
                            status = r.Value;
                            break;
                        }
                    case "tCl":
                        {
                            tCl = r.Value;
                            break;
                        }
                    case "tContextDn":
                        {
                            tContextDn = r.Value;
                            break;
                        }
                    case "tDn":
                        {
                            tDn = r.Value;
                            break;
                        }
                    case "tRn":
                        {
                            tRn = r.Value;
                            break;
                        }
                    case "tType":
                        {
                            tType = r.Value;
                            break;
                        }
                    case "tnFileRemotePathName":
                        {
                            tnFileRemotePathName = r.Value;
                            break;
                        }
                    case "uid":
                        {
                            // XmlConvert.ToUInt16 throws on text that is empty, not numeric or
                            // above 65535; the catch below keeps that value as an extra property
                            // and uid keeps its earlier value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    default:
                        {
                            // Attributes this class does not model are kept in xtraProperty so
                            // that WriteXml can send them back. The key's first letter is raised
                            // here and lowered again on write, so the attribute name comes back
                            // unchanged.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
            }
            catch
            {
                // Any exception while handling an attribute, such as a uid outside 0..65535 or not
                // a number, keeps the raw value in xtraProperty under its capitalised name instead
                // of failing the whole load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }

            // A self-closing element has no children and no end tag, so reading on from here would
            // start consuming the parent's following nodes.
            if (isempty)
                return;

            // Child elements are read until the first end element, which is this element's own
            // closing tag, because each child's LoadFromXml consumes its own subtree and end tag.
            // Text, comments and whitespace between children are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's concrete type is chosen by ClassFactory from the element name. The
                // child is added before it loads, so it stays in the list even if its load throws
                // partway.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region DN Making
        /// <summary>
        /// Always returns the fixed text "None"; this class does not build a parent dn from its
        /// fields.
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("None"));
        }

        #endregion

        #region Class Info
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" })
                                                                              ;

    /// <summary>
    /// status is the only read-write field in the base set. Its pattern allows up to three
    /// comma-separated items from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fileRemotePath", "unspecified" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" })
                                                                              ;

    /// <summary>
    /// The pattern here has no anchors, unlike the RegularExpression attribute on the property. Any
    /// check that relies on this metadata must anchor the pattern itself to enforce the
    /// 64-character limit.
    /// </summary>
    public static readonly AciPropertyMeta TnFileRemotePathNameMeta = new AciPropertyMeta("TnFileRemotePathName", "tnFileRemotePathName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    /// <summary>
    /// uid is kept as a 16-bit value even though its range entry reads 0-4294967295, so larger
    /// incoming values fail conversion on load.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;


    /// <summary>
    /// The third argument is the relative-name prefix used for this class in a dn. The property
    /// list ties every attribute name that WriteXml and LoadFromXml handle to its access type,
    /// allowed values and length limits.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ConfigRsExportDestination", "configRsExportDestination", "rsExportDestination", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {  DnMeta
                 ,  
    ForceResolveMeta
                 ,  
    LcOwnMeta
                 ,  
    ModTsMeta
                 ,  
    MonPolDnMeta
                 ,  
    RTypeMeta
                 ,  
    RnMeta
                 ,  
    StateMeta
                 ,  
    StateQualMeta
                 ,  
    StatusMeta
                 ,  
    TClMeta
                 ,  
    TContextDnMeta
                 ,  
    TDnMeta
                 ,  
    TRnMeta
                 ,  
    TTypeMeta
                 ,  
    TnFileRemotePathNameMeta
                 ,  
    UidMeta
                 })
    ;

        #endregion

        #region Set Hanlde
        #endregion

        #region Static Fields and Methods
        /// <summary>
        /// This bit value must not match any of the base dirty bits combined into FLD_MASK0 below,
        /// or setting this name would also mark another field as changed.
        /// </summary>
        private const uint FLD_MASK0_TNFILEREMOTEPATHNAME = 0x0000000010;
        /// <summary>
        /// This is the full set of fields a client may send: dn, rn, status, the name property and
        /// the extra attributes. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DN 
        | FLD_MASK0_RN 
        | FLD_MASK0_STATUS 
        | FLD_MASK0_TNFILEREMOTEPATHNAME 
        | FLD_MASK0_XTRAPROPERTY;

        private static Dictionary<string, int> propertyIndex = null;
        #endregion
    #region Local Class Fields
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnFileRemotePathName;
    private ushort uid;
    #endregion
    }

    /// <summary>
    /// ConfigRsExportScheduler is target of a relation.
    /// </summary>
    public class ConfigRsExportScheduler : ManagedObject
    {
        #region Constructors
        public ConfigRsExportScheduler() : base()
        {
        }

        public ConfigRsExportScheduler(ManagedObject pMo): base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        
        #region Mark Dirty
        /// <summary>
        /// Replaces the mask with every writable field, so a Dirty write sends all of them but no
        /// read-only field.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Child action. The mo is updated based on the type. Types: deleteNonPresent, ignore
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary>
        /// Policy Owner Control. On a concrete policy consuming object (such as infra.RsInfraRs). The ownership or authority owner value. Value is on DN of the authoritative MO, that owns the policy. The LcOwn can be one of the following   1. local - The object is owned by local admin, and not part of "Basic". The ownership means an expert admin can potentially change the configuration. Change of control type might require the configuration to be altered. Owned Objects      The DN being a local admin configured relationship or administrative MO, the return value is simply "local".    2. implicit - The object created implicitly (not through policy application). Owned Objects      The DN being a locally created objects(locally configured targetDN)  or administrative MO, the return value is simply "implicit".    3. policy - The object is part of Policy resolution. The object could have been potentially influenced by an explicit policy.   Policy Owned Objects      The DN being a complete policy which would have been resolved using Policy hierarchy, the DN is     the target    of an explicit relation. * Local Owned Objects      The DN being a complete policy acquired using "implicit" approach , then the DN is    part of the fabric's infra. * Individual Objects on a resolved policy      The above two cases explain the resolution of    concrete policies or relationships. When a resolved policy has a class which is defined but    if not part of a concrete policy,then it will be assumed to be "local" Owned objects.    4. resolveOnBehalf - The object is created by resolving other MOs referring to it. If not    all MOs referring to the object are owned by policy, the resolved object is "local" owned object.  Owned objects      The DN being the DN of administrative MO, the return value is "resolveOnBehalf".    5. universal - The object is of a class whose behavior is flipped from     "local" owned to a "local" owned object. The objects of "base leaf classes" with this     markup will be treated as a global object which will permeate the fabric. Policy Owned Objects      The DN being the DN of administrative MO, the return value is "universal".
        /// </summary>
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

        public string RType
        {
            get { return rType; }
        }

        /// <summary>
        /// The state of the target.  Formed   The local relation, locally configured or policy driven resolves to a valid managed object.  unformed   The relation is undefined (locally configured).  invalid-target   The target does not fall into the set of allowed/valid targets.  missing-target   The target MO does not exist on the switch (no policy driven or local configuration).
        /// </summary>
        public string State
        {
            get { return state; }
        }

        /// <summary>
        /// The state qualifier defines in detail about the relation state, it may be one of the following: default-target, mismatch-target or none.   Where, the "default-target" means the target endpoint is not configured and the default endpoint is chosen;  "mismatch-target" means the target endpoint is configured but the specified target is not present and the "default-target" is chosen; "none" means the relation is either formed or the state is not set.
        /// </summary>
        public string StateQual
        {
            get { return stateQual; }
        }

        public string TCl
        {
            get { return tCl; }
        }

        public string TContextDn
        {
            get { return tContextDn; }
        }

        /// <summary>
        /// The target relative distinguished name.
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        /// The target relative name.
        /// </summary>
        public string TRn
        {
            get { return tRn; }
        }

        /// <summary>
        /// The target type. Types: all, defaultValue, mo, name
        /// </summary>
        public string TType
        {
            get { return tType; }
        }

        /// <summary>
        /// Name of Scheduler to Apply to this Scheduled Config Export. This value must correspond to the NamedObj of a Scheduler configured under Fabric-Polices >> Scheduler (or Tenant Policies). The date/time rules configured for that Scheduler are used to determine when the Config Backup will run.  If a Scheduler is not included (with <ExportP> class), then the export will happen immediately.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnTrigSchedPName
        {
            get { return tnTrigSchedPName; }
            set {
                        // The value must match 0 to 64 of letters, digits, '-', '.', ':' and '_'.
                        // A rejected value throws before the dirty bit or the field changes; null
                        // passes.
                        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnTrigSchedPName"});

                        // Any assignment, even of the current value, puts the field in the next
                        // Dirty write.
                        dirtyMask0 |= FLD_MASK0_TNTRIGSCHEDPNAME;
                        tnTrigSchedPName = value;
                }
        }

        public ushort Uid
        {
            get { return uid; }
        }

        #endregion

        #region Methods
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configRsExportScheduler", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an unchanged object writes no element at all.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                // An empty rn is written as the last dn segment, so "a/b/c" gives "c".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // Only this name, dn, rn, status and the extra attributes can appear in a Dirty write.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNTRIGSCHEDPNAME) != 0)
            {
                w.WriteAttributeString("tnTrigSchedPName", tnTrigSchedPName);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();

        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before attribute navigation moves the reader off the element
            // node.
            bool isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
            try{
                switch(r.Name)
                {
                    case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }
                    case "dn":
                        {
                            dn = r.Value;
                            break;
                        }
                    case "forceResolve":
                        {
                            forceResolve = r.Value;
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
                    case "monPolDn":
                        {
                            monPolDn = r.Value;
                            break;
                        }
                    case "rType":
                        {
                            rType = r.Value;
                            break;
                        }
                    case "rn":
                        {
                            // As in ConfigRsExportDestination, an empty rn is rebuilt from the
                            // part of dn after its last slash. That works only when dn appears
                            // earlier among the attributes.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                    case "state":
                        {
                            state = r.Value;
                            break;
                        }
                    case "stateQual":
                        {
                            stateQual = r.Value;
                            break;
                        }
                    case "status":
                        {
                            status = r.Value;
                            break;
                        }
                    case "tCl":
                        {
                            tCl = r.Value;
                            break;
                        }
                    case "tContextDn":
                        {
                            tContextDn = r.Value;
                            break;
                        }
                    case "tDn":
                        {
                            tDn = r.Value;
                            break;
                        }
                    case "tRn":
                        {
                            tRn = r.Value;
                            break;
                        }
                    case "tType":
                        {
                            tType = r.Value;
                            break;
                        }
                    case "tnTrigSchedPName":
                        {
                            tnTrigSchedPName = r.Value;
                            break;
                        }
                    case "uid":
                        {
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    default:
                        {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
            }
            catch
            {
                // A conversion failure, for example an out-of-range uid, keeps the raw value as an
                // extra property.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }

            // Self-closing elements have no children or end tag to consume.
            if (isempty)
                return;

            // Reading stops at this element's own end tag; each child consumes its own subtree
            // first.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region DN Making
        /// <summary>
        /// Always returns the fixed text "None".
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("None"));
        }

        #endregion

        #region Class Info
        public static string[] AccessPrivilege = new string[] { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    /// <summary>
    /// Unlike the destination relation, the target class allowed here is trigSchedP.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "trigSchedP", "unspecified" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta TnTrigSchedPNameMeta = new AciPropertyMeta("TnTrigSchedPName", "tnTrigSchedPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" })
                                                                              ;


    /// <summary>
    /// The relative-name prefix used in the dn for this class is rsExportScheduler.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ConfigRsExportScheduler", "configRsExportScheduler", "rsExportScheduler", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {  DnMeta
                 ,  
    ForceResolveMeta
                 ,  
    LcOwnMeta
                 ,  
    ModTsMeta
                 ,  
    MonPolDnMeta
                 ,  
    RTypeMeta
                 ,  
    RnMeta
                 ,  
    StateMeta
                 ,  
    StateQualMeta
                 ,  
    StatusMeta
                 ,  
    TClMeta
                 ,  
    TContextDnMeta
                 ,  
    TDnMeta
                 ,  
    TRnMeta
                 ,  
    TTypeMeta
                 ,  
    TnTrigSchedPNameMeta
                 ,  
    UidMeta
                 })
    ;

        #endregion

        #region Set Hanlde
        #endregion

        #region Static Fields and Methods
        /// <summary>
        /// This has the same bit value as the destination class's name field but lives in a
        /// separate mask. It must not collide with the base bits in FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_TNTRIGSCHEDPNAME = 0x0000000010;
        private const uint FLD_MASK0 = FLD_MASK0_DN 
        | FLD_MASK0_RN 
        | FLD_MASK0_STATUS 
        | FLD_MASK0_TNTRIGSCHEDPNAME 
        | FLD_MASK0_XTRAPROPERTY;

        private static Dictionary<string, int> propertyIndex = null;
        #endregion
    #region Local Class Fields
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnTrigSchedPName;
    private ushort uid;
    #endregion
    }

}
