/*
 * Models a script package as an object whose writable properties check each value against its
 * DataAnnotations attribute and then set one bit in dirtyMask0. WriteXml uses those bits so that
 * Dirty mode emits only the attributes that changed, while the full mode emits them all along with
 * the read-only ones. LoadFromXml fills the fields from XML attributes without validation or dirty
 * bits. It parks unknown or unparsable attributes in xtraProperty, and WriteXml later writes them
 * back. Children are built through ClassFactory and written through childWriteXml, and the static
 * meta fields record each attribute's access kind and bounds.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// low-level filesystem artifact packaging whatever scripting code users might need to load
    /// </summary>
    public class VnsDevScript : ManagedObject {
        /// <summary>
        /// Fields without a setter, namely childAction, lcOwn, modTs, uid and upgradeType, change
        /// only in LoadFromXml.
        /// </summary>
        private string childAction;
        private string ctrlrVersion;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text that is not a number or lies outside 0 to 65535
        /// cannot land here; see the catch in LoadFromXml.
        /// </summary>
        private ushort dbgPort;
        private string dbgSrv;
        private string lcOwn;
        private string logLevel;
        private string minorversion;
        private string modTs;
        private string name;
        private string packageName;
        private ushort uid;
        private string upgradeType;
        private string versionExpr;
        /// <summary>
        /// There is one bit per settable property, from 0x10 to 0x800. WriteXml uses the low bits
        /// 0x1, 0x2, 0x4 and 0x8 unnamed, for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CTRLRVERSION = 0x10u;
        private const uint FLD_MASK0_DBGPORT = 0x20u;
        private const uint FLD_MASK0_DBGSRV = 0x40u;
        private const uint FLD_MASK0_LOGLEVEL = 0x80u;
        private const uint FLD_MASK0_MINORVERSION = 0x100u;
        private const uint FLD_MASK0_NAME = 0x200u;
        private const uint FLD_MASK0_PACKAGENAME = 0x400u;
        private const uint FLD_MASK0_VERSIONEXPR = 0x800u;
        /// <summary>
        /// 0xFFF is every bit from 0x1 to 0x800 together, so after MarkDirty the Dirty write mode
        /// emits every mask-gated attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xFFFu;
        public VnsDevScript() {
        }

        /// <summary>
        /// Will create a new VnsDevScript object and add it as a child to the provided managed object.
        /// </summary>
        /// <param name="pMo">The managed object that is the parent of this object</param>
        public VnsDevScript(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // A null pMo fails with NullReferenceException at the AddManagedObject call at the
            // latest.
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // Assigns rather than ORs, so any bits set earlier by setters are subsumed by the full
            // mask.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get { return childAction; }
        }
        
        /// <summary>
        /// datascript Controller Version 
        /// Length [3-5]
        /// </summary>
        [StringLength(5, MinimumLength = 3)]
        public string CtrlrVersion {
            get { return ctrlrVersion; }
            set {
                // Validation runs first, so a failing value throws ValidationException and leaves
                // both the mask and the field untouched. Under the 3 to 5 length rule, 1.0 passes
                // and 1.0.10, at six characters, throws; null passes, because StringLength accepts
                // null.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "CtrlrVersion" });
                dirtyMask0 |= FLD_MASK0_CTRLRVERSION;
                ctrlrVersion = value;
            }
        }
        
        /// <summary>
        /// Range [0-65535]
        /// </summary>
        public ushort DbgPort {
            get { return dbgPort; }
            set {
                // There is no validation step here, since the ushort type itself bounds the value
                // to 0 to 65535. Setting a value, even the same one, still marks the field dirty.
                dirtyMask0 |= FLD_MASK0_DBGPORT;
                dbgPort = value;
            }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string DbgSrv {
            get { return dbgSrv; }
            set {
                // Lengths 0 to 512 are accepted, so the empty string passes.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "DbgSrv" });
                dirtyMask0 |= FLD_MASK0_DBGSRV;
                dbgSrv = value;
            }
        }
        
        /// <summary>
        /// This property indicates how the object got created. A classifier is associated with every managed object that specifies how the object got created (local, replication or re-location).
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        
        /// <summary>
        /// logging level 
        /// Regex: ^(ALERT|CRIT|DEBUG|DEBUG1|DEBUG2|DEBUG3|DEBUG4|EMERG|ERR|INFO|NOTICE|WARNING|defaultValue)$
        /// Possible values are ALERT, CRIT, DEBUG, DEBUG1, DEBUG2, DEBUG3, DEBUG4, EMERG, ERR, INFO, NOTICE, WARNING, defaultValue.
        /// </summary>
        [RegularExpression("^(ALERT|CRIT|DEBUG|DEBUG1|DEBUG2|DEBUG3|DEBUG4|EMERG|ERR|INFO|NOTICE|WARNING|defaultValue)$")]
        public string LogLevel {
            get { return logLevel; }
            set {
                // The pattern is anchored and case-sensitive, so DEBUG2 passes while debug or
                // DEBUG5 throws ValidationException.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "LogLevel" });
                dirtyMask0 |= FLD_MASK0_LOGLEVEL;
                logLevel = value;
            }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string Minorversion {
            get { return minorversion; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Minorversion" });
                dirtyMask0 |= FLD_MASK0_MINORVERSION;
                minorversion = value;
            }
        }
        
        /// <summary>
        /// This property specifies the time of the last update. This property indicates the time of the last modification of the property.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        
        /// <summary>
        /// Regex: ^[\-\.:_a-zA-Z0-9]{1,128}$
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,128}$")]
        public string Name {
            get { return name; }
            set {
                // Name is settable here and ReadWrite in NameMeta; my_script-1.0 passes, while a
                // name with a space or more than 128 characters throws.
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string PackageName {
            get { return packageName; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "PackageName" });
                dirtyMask0 |= FLD_MASK0_PACKAGENAME;
                packageName = value;
            }
        }
        
        /// <summary>
        /// Range [0-65535]
        /// </summary>
        public ushort Uid {
            // There is no setter, so uid comes only from the uid attribute, and WriteXml sends it
            // only in the full mode.
            get { return uid; }
        }
        
        /// <summary>
        /// script upgrade type
        /// Possible values are Major, Minor, None, defaultValue.
        /// </summary>
        public string UpgradeType {
            get { return upgradeType; }
        }
        
        /// <summary>
        /// Length [0-512]
        /// </summary>
        [StringLength(512, MinimumLength = 0)]
        public string VersionExpr {
            get { return versionExpr; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "VersionExpr" });
                dirtyMask0 |= FLD_MASK0_VERSIONEXPR;
                versionExpr = value;
            }
        }
        /// <summary>
        /// Add VnsDevScript child object
        /// </summary>
        /// <param name="mo">Child managed object to be added</param>
        public void AddChild(ManagedObject mo) {
            // Appends to the child list only. No parent is set on mo, and a mo that is not an
            // AciBase makes the cast throw InvalidCastException.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevScript", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object in Dirty mode is skipped entirely, children included.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                // The setter-less attributes childAction, lcOwn, modTs, uid and upgradeType are
                // written only in the full mode, never as dirty changes.
                w.WriteAttributeString("childAction", childAction);
            }
            // A settable attribute is written in any mode but Dirty, and in Dirty mode only when
            // its bit is set. After setting CtrlrVersion to abc, the mask holds 0x10 and
            // ctrlrVersion is written.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CTRLRVERSION) != 0) {
                w.WriteAttributeString("ctrlrVersion", ctrlrVersion);
            }
            // When the dbgPort text fails to parse, LoadFromXml stores it in xtraProperty under
            // DbgPort. Skipping the field here lets the extras loop write that raw text instead of
            // the unchanged ushort, so dbgPort does not appear twice.
            if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DBGPORT) != 0) && !xtraProperty.ContainsKey("DbgPort")) {
                w.WriteAttributeString("dbgPort", XmlConvert.ToString(dbgPort));
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DBGSRV) != 0) {
                w.WriteAttributeString("dbgSrv", dbgSrv);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0) {
                // dn, rn and status use the unnamed bits 0x1, 0x2 and 0x4, which no code in this
                // class sets except MarkDirty.
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOGLEVEL) != 0) {
                w.WriteAttributeString("logLevel", logLevel);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MINORVERSION) != 0) {
                w.WriteAttributeString("minorversion", minorversion);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PACKAGENAME) != 0) {
                w.WriteAttributeString("packageName", packageName);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0) {
                // The rn fallback strips up to the last slash outside square brackets, because the
                // balancing group d skips slashes inside a bracket pair. For example,
                // uni/tn-a/rsX-[uni/b/c] gives rsX-[uni/b/c].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0) {
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // Same guard as dbgPort: a uid that failed to parse is written by the extras loop
                // from xtraProperty instead.
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("upgradeType", upgradeType);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSIONEXPR) != 0) {
                w.WriteAttributeString("versionExpr", versionExpr);
            }
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0) {
                // The extra attributes share bit 0x8 and are written all or none; each key goes
                // through Utils.FirstCharLower, the counterpart of the FirstCharUpper applied on
                // load.
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements follow the attributes and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, because once the reader moves onto the attributes IsEmptyElement
            // reports on the attribute node, not on the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctrlrVersion":
                            ctrlrVersion = r.Value;
                            break;
                        case "dbgPort":
                            // XmlConvert.ToUInt16 throws for text such as abc or 70000. The catch
                            // then stores the raw text in xtraProperty under DbgPort, and dbgPort
                            // keeps its previous value.
                            dbgPort = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dbgSrv":
                            dbgSrv = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "logLevel":
                            logLevel = r.Value;
                            break;
                        case "minorversion":
                            minorversion = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "packageName":
                            packageName = r.Value;
                            break;
                        case "rn":
                            // The fallback reads dn as set so far, so an empty rn is derived only
                            // when the dn attribute came earlier in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Same parse rule as dbgPort, so a bad value ends up in xtraProperty
                            // under Uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "upgradeType":
                            upgradeType = r.Value;
                            break;
                        case "versionExpr":
                            versionExpr = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under their Utils.FirstCharUpper key;
                            // Add throws on an existing key, and the catch handles that.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Overwrites instead of throwing, so duplicates keep the last value and the
                    // parse failures above keep the original text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElement) {
                // A self-closing element has no children or end tag, so reading stops here.
                return;
            }
            while(r.Read()) {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Returning on the first end tag relies on each child's LoadFromXml having
                    // read past that child's own end tag.
                    return;
                }
                if(r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // Each child element is built from its element name and added to the list before
                // it loads. It then loads from the same reader with the same handle.
                AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Make the parent relative dn for this ManagedObject instance. 
        /// </summary>
        public string MakePDn() {
            // Returns the literal None regardless of state.
            return string.Format("None");
        }
        /// <summary>
        /// Lists the same two privileges that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "admin" };

        /// <summary>
        /// 0x3 and 0x5 repeat the 3 to 5 length of the StringLength attribute on CtrlrVersion.
        /// </summary>
        public static readonly AciPropertyMeta CtrlrVersionMeta = new AciPropertyMeta("CtrlrVersion", "ctrlrVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x3, 0x5, null, new string[] {
        }, new string[]{"0-4294967295"});
        /// <summary>
        /// Typed as ushort with no length bounds, matching the property's 0 to 65535 range.
        /// </summary>
        public static readonly AciPropertyMeta DbgPortMeta = new AciPropertyMeta("DbgPort", "dbgPort", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
        }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DbgSrvMeta = new AciPropertyMeta("DbgSrv", "dbgSrv", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue",
            "implicit",
            "local",
            "policy",
            "replica",
            "resolveOnBehalf",
        }, new string[]{"0-4294967295"});
        /// <summary>
        /// The allowed values are the same thirteen names that the LogLevel regular expression
        /// accepts.
        /// </summary>
        public static readonly AciPropertyMeta LogLevelMeta = new AciPropertyMeta("LogLevel", "logLevel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {
            "ALERT",
            "CRIT",
            "DEBUG",
            "DEBUG1",
            "DEBUG2",
            "DEBUG3",
            "DEBUG4",
            "EMERG",
            "ERR",
            "INFO",
            "NOTICE",
            "WARNING",
            "defaultValue",
        }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MinorversionMeta = new AciPropertyMeta("Minorversion", "minorversion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as in VnsDevProf: a four-digit year, a month from 01 to 12, a day
        /// from 00 to 31 and a 24-hour time. An optional three-digit fraction and an optional
        /// plus-only offset may follow, and the pattern is unanchored.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue",
            "never",
        }, new string[]{"0-4294967295"} );
        /// <summary>
        /// The same character rule as the Name attribute, but without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{1,128}", new string[] {
        }, new string[]{"0-4294967295"} );
        public static readonly AciPropertyMeta PackageNameMeta = new AciPropertyMeta("PackageName", "packageName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts the empty string, or up to three comma-joined words from created, modified and
        /// deleted, such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[]{"0-4294967295"} );
        /// <summary>
        /// ReadOnly here matches Uid having only a getter.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UpgradeTypeMeta = new AciPropertyMeta("UpgradeType", "upgradeType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "Major",
            "Minor",
            "None",
            "defaultValue",
        }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta VersionExprMeta = new AciPropertyMeta("VersionExpr", "versionExpr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0x0, 0x200, null, new string[] {
        }, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn pattern mDevScr holds no {name} placeholder, so it is fixed text. FaultDelegate,
        /// VnsDevMod and VnsRTInfo are the listed child class names, and access is InputOutput,
        /// unlike the OutputOnly of VnsDevProf.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevScript", "vnsDevScript", "mDevScr", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
	"FaultDelegate",
	"VnsDevMod",
	"VnsRTInfo",
}, new string[] { "access-connectivity-l1",  "admin" }, new AciPropertyMeta[] {
	    CtrlrVersionMeta,
	    DbgPortMeta,
	    DbgSrvMeta,
	    DnMeta,
	    LcOwnMeta,
	    LogLevelMeta,
	    MinorversionMeta,
	    ModTsMeta,
	    NameMeta,
	    PackageNameMeta,
	    RnMeta,
	    StatusMeta,
	    UidMeta,
	    UpgradeTypeMeta,
	    VersionExprMeta,
	});
}
}
