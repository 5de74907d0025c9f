// ------------------------------------------------
// This file is auto-generated.
// Modification is discouraged.
// ------------------------------------------------

using System;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
// DbgexpCoreP
public class DbgexpCoreP : ManagedObject {
    public DbgexpCoreP() {
    }

    public DbgexpCoreP(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// All ten low bits are set (1023 is 2 to the 10th minus 1). Bits 4 to 9 belong to the six
    /// writable properties. Bits 0, 1 and 2 gate the dn, rn and status attributes in WriteXml, and
    /// bit 3 gates the extra properties.
    /// </summary>
    private const uint FLD_MASK0 = 1023U;

    /// <summary>
    /// This assigns the whole mask rather than OR-ing into it, so every bit from 0 to 9 ends up
    /// set. A later WriteXml in Dirty mode then emits every attribute that mode can write,
    /// including dn, rn, status and the extra properties.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// This holds the same single privilege, "admin", that Meta lists for the class.
    /// </summary>
    public static string[] AccessPrivilege = {
            "admin"
    };

    /// <summary>
    /// The arguments are the UI name, the XML attribute name, the type, the version, the access
    /// mode, three optional slots, the allowed values and the range. DnMeta fills the optional
    /// slots with 0 and 256, and DescrMeta puts a pattern in the third. Here the three allowed
    /// words match the RegularExpression attribute on AdminSt.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta =
            new AciPropertyMeta(
                    "AdminSt",
                    "adminSt",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue",
                        "triggered",
                        "untriggered"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// Deploy Action. The administrative state of trigger config.
    /// </summary>
    [RegularExpression(@"^(defaultValue|triggered|untriggered)$")]
    public string AdminSt {
        get {
            return adminSt;
        }
        // Validation runs before the dirty bit and the field change, so a rejected value throws
        // ValidationException and leaves both untouched. The match is case-sensitive: "triggered"
        // passes and sets bit 4 (value 16), while "Triggered" throws. RegularExpressionAttribute
        // treats null and the empty string as valid, so both are stored.
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "AdminSt"}); 
            dirtyMask0 |= FLD_MASK0_ADMINST;
            adminSt = value;
        }
    }
    private string adminSt;
    /// <summary>
    /// This is bit 4, value 16, which WriteXml checks in Dirty mode before writing adminSt.
    /// </summary>
    private const uint FLD_MASK0_ADMINST = 1U << 4;

    /// <summary>
    /// This property is read-only and has no allowed-value list, so any string read from XML is
    /// kept as is.
    /// </summary>
    public static readonly AciPropertyMeta ChildActionMeta =
            new AciPropertyMeta(
                    "ChildAction",
                    "childAction",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    null,
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// There is no setter. Only LoadFromXml fills this field, and WriteXml emits it only in All
    /// mode.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    private string childAction;

    public static readonly AciPropertyMeta CollectTypeMeta =
            new AciPropertyMeta(
                    "CollectType",
                    "collectType",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    null,
                    new string[] {
                        "coreOnly",
                        "defaultValue",
                        "techSup"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// Defines what type of information is exported when export is triggered.
    /// </summary>
    [RegularExpression(@"^(coreOnly|defaultValue|techSup)$")]
    public string CollectType {
        get {
            return collectType;
        }
        // This works like the AdminSt setter: it validates against coreOnly, defaultValue or
        // techSup, then sets bit 5 (value 32), then stores the value.
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "CollectType"}); 
            dirtyMask0 |= FLD_MASK0_COLLECTTYPE;
            collectType = value;
        }
    }
    private string collectType;
    private const uint FLD_MASK0_COLLECTTYPE = 1U << 5;

    /// <summary>
    /// The allowed values defaultValue, gzip and none repeat the RegularExpression attribute on
    /// Compression.
    /// </summary>
    public static readonly AciPropertyMeta CompressionMeta =
            new AciPropertyMeta(
                    "Compression",
                    "compression",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue",
                        "gzip",
                        "none"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// Defines whether compression is enabled or not.
    /// </summary>
    [RegularExpression(@"^(defaultValue|gzip|none)$")]
    public string Compression {
        get {
            return compression;
        }
        // A rejected value throws before bit 6 (value 64) is set. An accepted one both marks the
        // field dirty and stores it.
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Compression"}); 
            dirtyMask0 |= FLD_MASK0_COMPRESSION;
            compression = value;
        }
    }
    private string compression;
    private const uint FLD_MASK0_COMPRESSION = 1U << 6;

    /// <summary>
    /// The pattern here carries no anchors, but the attribute on Descr wraps it in ^ and $. The
    /// whole string must therefore be at most 128 of the listed characters. For example, 129
    /// characters fail, and so does a double quote or a single quote.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta =
            new AciPropertyMeta(
                    "Descr",
                    "descr",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// Information about this object.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr {
        get {
            return descr;
        }
        // An empty description satisfies the {0,128} count, and null passes as well. A successful
        // set adds bit 7 (value 128).
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"}); 
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }
    private string descr;
    private const uint FLD_MASK0_DESCR = 1U << 7;

    /// <summary>
    /// Dn has no property in this class. The dn field it describes is declared in a base class, is
    /// filled by LoadFromXml and is written under bit 0.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta(
                    "Dn",
                    "dn",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0,
                    256,
                    null,
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });

    /// <summary>
    /// This accepts five words, so boolean intent can arrive as true/false or yes/no, or as
    /// defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta ExportToControllerMeta =
            new AciPropertyMeta(
                    "ExportToController",
                    "exportToController",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue",
                        "false",
                        "no",
                        "true",
                        "yes"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// Defines whether exporting to remote concrete controller is enabled.
    /// </summary>
    [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
    public string ExportToController {
        get {
            return exportToController;
        }
        // Same order as the other setters: validate, then set bit 8 (value 256), then assign.
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "ExportToController"}); 
            dirtyMask0 |= FLD_MASK0_EXPORTTOCONTROLLER;
            exportToController = value;
        }
    }
    private string exportToController;
    private const uint FLD_MASK0_EXPORTTOCONTROLLER = 1U << 8;

    /// <summary>
    /// This is read-only with six allowed words. The class exposes it only through a getter filled
    /// by LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta(
                    "LcOwn",
                    "lcOwn",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue",
                        "implicit",
                        "local",
                        "policy",
                        "replica",
                        "resolveOnBehalf"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public string LcOwn {
        get {
            return lcOwn;
        }
    }
    private string lcOwn;

    /// <summary>
    /// This is the only property here whose range is "0-5" instead of "0-4294967295". The value is
    /// still held as a string and is never parsed in this class.
    /// </summary>
    public static readonly AciPropertyMeta MaximumRetryCountMeta =
            new AciPropertyMeta(
                    "MaximumRetryCount",
                    "maximumRetryCount",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue"
                    },
                    new string[] {
                        "0-5"
                    });
    /// <summary>
    /// Only LoadFromXml sets this field, with no check against that range.
    /// </summary>
    public string MaximumRetryCount {
        get {
            return maximumRetryCount;
        }
    }
    private string maximumRetryCount;

    /// <summary>
    /// The unanchored pattern describes a four-digit year, month 01 to 12, a two-digit day, hour 00
    /// to 23, and minutes and seconds 00 to 59. It allows an optional three-digit fraction and an
    /// optional offset written with a plus sign. The words defaultValue and never are also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta(
                    "ModTs",
                    "modTs",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {
                        "defaultValue",
                        "never"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public string ModTs {
        get {
            return modTs;
        }
    }
    private string modTs;

    /// <summary>
    /// The 0 and 256 here match the values in DnMeta and RnMeta.
    /// </summary>
    public static readonly AciPropertyMeta MonPolDnMeta =
            new AciPropertyMeta(
                    "MonPolDn",
                    "monPolDn",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0,
                    256,
                    null,
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }
    private string monPolDn;

    /// <summary>
    /// Naming access marks this as the value MakeRn places in the rn, between 1 and 64 characters
    /// drawn from letters, digits, hyphen, dot, colon and underscore.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta =
            new AciPropertyMeta(
                    "Name",
                    "name",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.Naming,
                    null,
                    null,
                    @"[\-\.:_a-zA-Z0-9]{1,64}",
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    /// <summary>
    /// A unique identifier for this policy.
    /// </summary>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name {
        get {
            return name;
        }
        // For example, Name = "core1" sets bit 9 (value 512) and makes MakeRn return
        // "coreexp-core1". A name containing "/" throws instead. The empty string slips past the
        // {1,64} count because RegularExpressionAttribute accepts empty values.
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"}); 
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }
    private string name;
    private const uint FLD_MASK0_NAME = 1U << 9;

    /// <summary>
    /// This is read-only. LoadFromXml stores any value, and WriteXml writes it back only in All
    /// mode.
    /// </summary>
    public static readonly AciPropertyMeta SeqNumMeta =
            new AciPropertyMeta(
                    "SeqNum",
                    "seqNum",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    null,
                    new string[] {
                        "defaultValue"
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public string SeqNum {
        get {
            return seqNum;
        }
    }
    private string seqNum;

    /// <summary>
    /// Like Dn, Rn has no property here. The rn field is declared in a base class and can be
    /// derived from dn when it is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta(
                    "Rn",
                    "rn",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    0,
                    256,
                    null,
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });

    /// <summary>
    /// This is read-write but has no property in this class. The pattern admits up to three
    /// comma-separated words from created, modified and deleted, such as "created,modified".
    /// WriteXml emits the status field under bit 2.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta(
                    "Status",
                    "status",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadWrite,
                    null,
                    null,
                    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });

    /// <summary>
    /// This uses the same timestamp pattern as ModTs, but without the defaultValue and never words.
    /// </summary>
    public static readonly AciPropertyMeta TriggerTimeMeta =
            new AciPropertyMeta(
                    "TriggerTime",
                    "triggerTime",
                    typeof(string),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public string TriggerTime {
        get {
            return triggerTime;
        }
    }
    private string triggerTime;

    /// <summary>
    /// The backing field is a ushort, so a loaded value must lie between 0 and 65535. LoadFromXml
    /// parses it with XmlConvert.ToUInt16.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta =
            new AciPropertyMeta(
                    "Uid",
                    "uid",
                    typeof(ushort),
                    _VersionMeta.Version102j,
                    AciPropertyMeta.AccessType.ReadOnly,
                    null,
                    null,
                    null,
                    new string[] {
                    },
                    new string[] {
                        "0-4294967295"
                    });
    public ushort Uid {
        get {
            return uid;
        }
    }
    private ushort uid;

    /// <summary>
    /// The arguments are the class name, the XML element name that WriteXml uses by default, and
    /// the rn format, which matches MakeRn. They are followed by a list of thirteen class names,
    /// the admin privilege, and all sixteen property metas in alphabetical order of attribute name.
    /// </summary>
    public static readonly AciMoMeta Meta =
            new AciMoMeta(
                    "DbgexpCoreP",
                    "dbgexpCoreP",
                    "coreexp-{name}",
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.InputOutput,
                    new string[] {
                        "DbgexpRsData",
                        "DbgexpRsExportDest",
                        "DbgexpRsUserCtx",
                        "DbgexpRtApplCoreP",
                        "DbgexpRtExportPRel",
                        "DbgexpRtExportPol",
                        "DbgexpRtNodeCoreP",
                        "DbgexpRtResCoreP",
                        "DbgexpRtUserExportPolicy",
                        "FaultCounts",
                        "FaultInst",
                        "HealthInst",
                        "TrigRsTriggerable"
                    },
                    new string[] {
                        "admin"
                    },
                    new AciPropertyMeta[] {
                        AdminStMeta,
                        CollectTypeMeta,
                        CompressionMeta,
                        DescrMeta,
                        DnMeta,
                        ExportToControllerMeta,
                        LcOwnMeta,
                        MaximumRetryCountMeta,
                        ModTsMeta,
                        MonPolDnMeta,
                        NameMeta,
                        RnMeta,
                        SeqNumMeta,
                        StatusMeta,
                        TriggerTimeMeta,
                        UidMeta
                    });

    /// <summary>
    /// This appends to the child list, which WriteXml serialises through childWriteXml. Unlike the
    /// parent constructor, it links no parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    #region ' WriteXml '

    /// <summary>
    /// This uses "dbgexpCoreP", the same element name given in Meta, so output and ClassFactory
    /// lookups by element name agree.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "dbgexpCoreP", option);
    }

    /// <summary>
    /// Attributes fall into two groups. Writable fields, dn, rn, status and the extra properties
    /// are written in every mode except Dirty; in Dirty mode each needs its bit in dirtyMask0.
    /// Read-only fields are written only in All mode.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode, a clean object writes nothing at all, not even an empty element, so its
        // children are skipped too.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
            // skip this object
            return;
        }
        w.WriteStartElement(localName);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADMINST) != 0)) {
            w.WriteAttributeString("adminSt", adminSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COLLECTTYPE) != 0)) {
            w.WriteAttributeString("collectType", collectType);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_COMPRESSION) != 0)) {
            w.WriteAttributeString("compression", compression);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
            w.WriteAttributeString("descr", descr);
        }
        // No setter in this class sets bit 0. Only MarkDirty does, which leaves dn out of Dirty
        // output until it is called. The same holds for bits 1, 2 and 3 below.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((1U << 0))) != 0)) {
            w.WriteAttributeString("dn", dn);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_EXPORTTOCONTROLLER) != 0)) {
            w.WriteAttributeString("exportToController", exportToController);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("maximumRetryCount", maximumRetryCount);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
            w.WriteAttributeString("name", name);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((1U << 1))) != 0)) {
            // When rn is empty but dn is set, the regex removes everything up to the last "/"
            // outside square brackets. The balancing group d counts open brackets, and the
            // conditional rejects a slash while any are open. "uni/fabric/coreexp-core1" becomes
            // "coreexp-core1", and "a/b[c/d]" becomes "b[c/d]". A dn with no slash at depth zero
            // is left whole.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("seqNum", seqNum);
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((1U << 2))) != 0)) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("triggerTime", triggerTime);
        }
        // A uid that failed to parse on load sits in xtraProperty under "Uid". The extras loop
        // then writes it as "uid", and skipping this line keeps that attribute from appearing
        // twice.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        }
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & ((1U << 3))) != 0)) {
            // Keys are stored with their first letter upper-cased and written lower-cased, so an
            // unknown attribute "fooBar" loads as "FooBar" and comes back out as "fooBar".
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
        }
        // Children are written only after every attribute, because XmlWriter accepts attributes
        // only before element content. The end element closes the whole subtree.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    #endregion

    #region ' LoadFromXml '

    /// <summary>
    /// IsEmptyElement is read before moving to the attributes. Once the reader sits on an attribute
    /// node, it no longer reports whether the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Values go straight into the fields and bypass the property setters. Loaded data is
        // therefore neither validated nor marked dirty, and a following Dirty write emits nothing
        // but what is changed afterwards.
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                  case "adminSt":
                      adminSt = r.Value;
                      break;
                  case "childAction":
                      childAction = r.Value;
                      break;
                  case "collectType":
                      collectType = r.Value;
                      break;
                  case "compression":
                      compression = r.Value;
                      break;
                  case "descr":
                      descr = r.Value;
                      break;
                  case "dn":
                      dn = r.Value;
                      break;
                  case "exportToController":
                      exportToController = r.Value;
                      break;
                  case "lcOwn":
                      lcOwn = r.Value;
                      break;
                  case "maximumRetryCount":
                      maximumRetryCount = r.Value;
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
                  case "rn":
                      // The dn fallback only works if the dn attribute came earlier in the
                      // element. If rn is empty and precedes dn, dn is still unset here and rn
                      // stays empty.
                      rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                  case "seqNum":
                      seqNum = r.Value;
                      break;
                  case "status":
                      status = r.Value;
                      break;
                  case "triggerTime":
                      triggerTime = r.Value;
                      break;
                  case "uid":
                      // A value such as "70000" or "abc" throws here. The catch below then keeps
                      // the text as the extra property "Uid", and uid keeps its previous value.
                      uid = XmlConvert.ToUInt16(r.Value);
                      break;
                  default:
                      // Dictionary Add throws on a key already present, for example when both
                      // "foo" and "Foo" occur or the object is loaded twice. The catch then
                      // overwrites the entry through the indexer, so the last value wins.
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
            } catch {
                // Any attribute whose value fails to convert, such as a uid outside 0 to 65535 or
                // one that is not a number, is kept as an extra property instead of failing the
                // whole load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // For an empty element the method returns with the reader still on its last attribute. The
        // caller's next Read moves to the following node.
        if (isEmpty) {
            // No child to process
            return;
        }
        // Reading stops at the first EndElement. This works because each child's LoadFromXml is
        // called while the reader is on its start tag and is expected to finish within its own
        // element, so the end tag found here belongs to this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is created from its element name and added before it loads. It receives
            // the same handle so that nested objects share it.
            AciBase v = ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    #endregion

    #region ' Naming '

    /// <summary>
    /// String.Format prints a null name as empty, so an unnamed object yields "coreexp-". The
    /// prefix matches the rn format in Meta.
    /// </summary>
    public override string MakeRn() {
        return String.Format("coreexp-{0}", name);
    }

    /// <summary>
    /// With no format arguments, this always returns "uni/fabric". Joined with MakeRn's result, it
    /// gives a dn like "uni/fabric/coreexp-core1", which the rn fallback reduces back to
    /// "coreexp-core1".
    /// </summary>
    public string MakePDn() {
        return String.Format("uni/fabric");
    }

    #endregion

}
}
