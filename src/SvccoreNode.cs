/*
 * Describes one svccoreNode managed object. Static metadata records each attribute's type, access
 * kind, length bounds, pattern, named values and ranges, and private fields hold the values.
 * Writable properties validate input through DataAnnotations attributes before setting a bit in
 * dirtyMask0, and WriteXml reads that mask so a Dirty write emits only changed attributes.
 * LoadFromXml fills the fields straight from attribute text with no validation or dirty bits,
 * keeps unknown or unparsable attributes in xtraProperty, and then builds child objects through
 * ClassFactory. MakeRn joins the four naming properties, so they should be set before it is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
///<summary>
/// SvccoreNode core file directory
/// A core file in a node with this core file's directory
///</summary>
public class SvccoreNode : ManagedObject {
    /// <summary>
    /// Holds the same single privilege string that Meta receives as its privilege list.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        "admin"
    };
    /// <summary>
    /// The arguments are, in order: property name, XML attribute name, CLR type, version, access
    /// kind, minimum length, maximum length, pattern, named values and numeric ranges. The length
    /// slots line up with SvcName's StringLength(512, MinimumLength = 1) and SvcNameMeta's 1 and
    /// 512. Here the named values are the same five words the Ack property's regex accepts.
    /// </summary>
    public static readonly AciPropertyMeta AckMeta = new AciPropertyMeta(
        "Ack",
        "ack",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null,
        null,
        null,
        new string[] {
            "defaultValue", "false", "no", "true", "yes"
        },
        new string[] {
            "0-4294967295"
        });
    /// <summary>
    /// Naming access, shared only with NodeId, CreateTime and SvcName, marks the four values that
    /// Meta's rn template and MakeRn put into the relative name. The 1-255 range is the same one
    /// the CardId property enforces with its regex.
    /// </summary>
    public static readonly AciPropertyMeta CardIdMeta = new AciPropertyMeta(
        "CardId",
        "cardId",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,
        null,
        null,
        new string[] {
            "defaultValue"
        },
        new string[] {
            "1-255"
        });
    public static readonly AciPropertyMeta CorefileUriMeta = new AciPropertyMeta(
        "CorefileUri",
        "corefileUri",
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
    /// The pattern takes four year digits, a month from 01 to 12, day digits from 00 to 31, a
    /// literal T, hours 00 to 23, and minutes and seconds 00 to 59. An optional dot with three
    /// digits may follow, then an optional offset that must start with '+'. The pattern has no
    /// anchors, and the CreateTime setter does not check it.
    /// </summary>
    public static readonly AciPropertyMeta CreateTimeMeta = new AciPropertyMeta(
        "CreateTime",
        "createTime",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta DeathRsnMeta = new AciPropertyMeta(
        "DeathRsn",
        "deathRsn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] {
            "Default", "MemoryOverrun"
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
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
    public static readonly AciPropertyMeta ExecutableNameMeta = new AciPropertyMeta(
        "ExecutableName",
        "executableName",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        512,
        null,
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta ExitCodeMeta = new AciPropertyMeta(
        "ExitCode",
        "exitCode",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] {
            "placeHolderTBD"
        },
        new string[] {
            "0-4294967295"
        });
    /// <summary>
    /// The 1-100000 range is recorded only here; LoadFromXml takes any value that
    /// XmlConvert.ToUInt32 accepts.
    /// </summary>
    public static readonly AciPropertyMeta FileSizeMeta = new AciPropertyMeta(
        "FileSize",
        "fileSize",
        typeof(uint),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] {
        },
        new string[] {
            "1-100000"
        });
    public static readonly AciPropertyMeta LastHbSecondsMeta = new AciPropertyMeta(
        "LastHbSeconds",
        "lastHbSeconds",
        typeof(float),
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
    public static readonly AciPropertyMeta Md5CkSumMeta = new AciPropertyMeta(
        "Md5CkSum",
        "md5CkSum",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        512,
        null,
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    /// <summary>
    /// Besides a timestamp that matches the pattern, the meta lists the named values defaultValue
    /// and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {
            "defaultValue", "never"
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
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
    public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
        "NodeId",
        "nodeId",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        null,
        null,
        null,
        new string[] {
            "defaultValue"
        },
        new string[] {
            "1-16000"
        });
    /// <summary>
    /// The 10-100 range is metadata only; nothing in this class checks procId against it.
    /// </summary>
    public static readonly AciPropertyMeta ProcIdMeta = new AciPropertyMeta(
        "ProcId",
        "procId",
        typeof(uint),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null,
        null,
        null,
        new string[] {
        },
        new string[] {
            "10-100"
        });
    public static readonly AciPropertyMeta ProcStartTimeMeta = new AciPropertyMeta(
        "ProcStartTime",
        "procStartTime",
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
    public static readonly AciPropertyMeta ProcUptimeSecondsMeta = new AciPropertyMeta(
        "ProcUptimeSeconds",
        "procUptimeSeconds",
        typeof(float),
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
    public static readonly AciPropertyMeta RestartCntMeta = new AciPropertyMeta(
        "RestartCnt",
        "restartCnt",
        typeof(uint),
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
    public static readonly AciPropertyMeta RlimitMeta = new AciPropertyMeta(
        "Rlimit",
        "rlimit",
        typeof(uint),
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
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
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
    public static readonly AciPropertyMeta StackMemMeta = new AciPropertyMeta(
        "StackMem",
        "stackMem",
        typeof(uint),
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
    /// Accepts up to three comma-separated words from created, modified and deleted. For example,
    /// "created,modified" matches as one repetition of the first group followed by the last group,
    /// and because every part is optional the pattern also matches an empty string. The value is
    /// kept in the inherited status field and written under mask bit 2.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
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
    /// The length bounds 1 and 512 match the StringLength attribute on the SvcName property, which
    /// is where they are enforced.
    /// </summary>
    public static readonly AciPropertyMeta SvcNameMeta = new AciPropertyMeta(
        "SvcName",
        "svcName",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        1,
        512,
        null,
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta SysImgNameMeta = new AciPropertyMeta(
        "SysImgName",
        "sysImgName",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        512,
        null,
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta SysImgVerMeta = new AciPropertyMeta(
        "SysImgVer",
        "sysImgVer",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0,
        512,
        null,
        new string[] {
        },
        new string[] {
            "0-4294967295"
        });
    public static readonly AciPropertyMeta VirtMemMeta = new AciPropertyMeta(
        "VirtMem",
        "virtMem",
        typeof(uint),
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
    /// Backing fields. Setters write four of them after validation, and LoadFromXml writes all of
    /// them directly from attribute text.
    /// </summary>
    private string ack;
    private string cardId;
    private string childAction;
    private string corefileUri;
    private string createTime;
    private string deathRsn;
    private string executableName;
    private string exitCode;
    /// <summary>
    /// Numeric fields stay 0 until LoadFromXml parses a value for them; a failed parse leaves the
    /// old value in place.
    /// </summary>
    private uint fileSize;
    private float lastHbSeconds;
    private string md5CkSum;
    private string modTs;
    private string monPolDn;
    private string nodeId;
    private uint procId;
    private string procStartTime;
    private float procUptimeSeconds;
    private uint restartCnt;
    private uint rlimit;
    private uint stackMem;
    private string svcName;
    private string sysImgName;
    private string sysImgVer;
    private uint virtMem;
    static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Builds a detached object with no parent and an empty dirty mask.
    /// </summary>
    public SvccoreNode() {
    }
     /// <summary>
     /// Sets the parent link and then registers this object in the parent. pMo must not be null,
     /// since AddManagedObject is called on it.
     /// </summary>
     public SvccoreNode(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets every bit in FLD_MASK0, so a Dirty write then emits ack, cardId, createTime, dn,
    /// nodeId, rn, status, svcName and the extra properties. Read-only attributes such as fileSize
    /// are still written only under All.
    /// </summary>
    public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
     }

    /// <summary>
    /// RegularExpressionAttribute treats null and empty strings as valid, so Ack can be cleared.
    /// Any other text outside the five words makes ValidateProperty throw a ValidationException
    /// before the mask or field changes.
    /// </summary>
    [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
    public string Ack {
        get { return this.ack; }
        set { Validator.ValidateProperty(value, (new ValidationContext(this, null, null) { MemberName = "Ack" })); dirtyMask0 |= FLD_MASK0_ACK; this.ack = value; }
    }

    [RegularExpression(@"^([1-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
    public string CardId {
        get { return this.cardId; }
        // The pattern takes a number from 1 to 255 or the meta's named value. Other text fails,
        // as does anything outside 1 to 255. On failure the field and mask
        // stay unchanged.
        set { Validator.ValidateProperty(value, (new ValidationContext(this, null, null) { MemberName = "CardId" })); dirtyMask0 |= FLD_MASK0_CARDID; this.cardId = value; }
    }

    /// <summary>
    /// Has no setter and no meta entry; LoadFromXml sets it, and WriteXml writes it only under All.
    /// </summary>
    protected internal string ChildAction {
        get { return this.childAction; }
    }

    /// <summary>
    /// From here on the properties without setters expose fields that only LoadFromXml changes, and
    /// WriteXml emits them only under All.
    /// </summary>
    public string CorefileUri {
        get { return this.corefileUri; }
    }

    /// <summary>
    /// Unlike the other settable properties, this setter runs no validation, so any string,
    /// including null, is stored and marks bit 6. The value goes into MakeRn unchanged.
    /// </summary>
    public string CreateTime {
        get { return this.createTime; }
        set { dirtyMask0 |= FLD_MASK0_CREATETIME; this.createTime = value; }
    }

    public string DeathRsn {
        get { return this.deathRsn; }
    }

    public string ExecutableName {
        get { return this.executableName; }
    }

    public string ExitCode {
        get { return this.exitCode; }
    }

    /// <summary>
    /// Returns 0 both when no fileSize attribute was loaded and when it failed to parse; in the
    /// second case the raw text is in xtraProperty under "FileSize".
    /// </summary>
    public uint FileSize {
        get { return this.fileSize; }
    }

    /// <summary>
    /// Loaded with XmlConvert.ToSingle, so XML forms such as INF and NaN parse as well as ordinary
    /// decimals.
    /// </summary>
    public float LastHbSeconds {
        get { return this.lastHbSeconds; }
    }

    public string Md5CkSum {
        get { return this.md5CkSum; }
    }

    public string ModTs {
        get { return this.modTs; }
    }

    public string MonPolDn {
        get { return this.monPolDn; }
    }

    [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
    public string NodeId {
        get { return this.nodeId; }
        // The value must be an integer from 1 to 16000 or the meta's named value. Otherwise an exception is thrown
        // before any state changes.
        set { Validator.ValidateProperty(value, (new ValidationContext(this, null, null) { MemberName = "NodeId" })); dirtyMask0 |= FLD_MASK0_NODEID; this.nodeId = value; }
    }

    public uint ProcId {
        get { return this.procId; }
    }

    public string ProcStartTime {
        get { return this.procStartTime; }
    }

    public float ProcUptimeSeconds {
        get { return this.procUptimeSeconds; }
    }

    public uint RestartCnt {
        get { return this.restartCnt; }
    }

    public uint Rlimit {
        get { return this.rlimit; }
    }

    public uint StackMem {
        get { return this.stackMem; }
    }

    /// <summary>
    /// StringLengthAttribute passes null but rejects an empty string, because its length of 0 is
    /// below MinimumLength 1. It also rejects a 513-character string, and in both cases
    /// ValidateProperty throws before the mask bit or field is set.
    /// </summary>
    [StringLength(512, MinimumLength = 1)]
    public string SvcName {
        get { return this.svcName; }
        set { Validator.ValidateProperty(value, (new ValidationContext(this, null, null) { MemberName = "SvcName" })); dirtyMask0 |= FLD_MASK0_SVCNAME; this.svcName = value; }
    }

    public string SysImgName {
        get { return this.sysImgName; }
    }

    public string SysImgVer {
        get { return this.sysImgVer; }
    }

    public uint VirtMem {
        get { return this.virtMem; }
    }


    /// <summary>
    /// Bits 0 to 3 belong to dn, rn, status and the extra properties, as WriteXml's checks show.
    /// Bits 4 to 8 track the five properties with setters.
    /// </summary>
    private const uint FLD_MASK0_ACK = 1u << 4;
    private const uint FLD_MASK0_CARDID = 1u << 5;
    private const uint FLD_MASK0_CREATETIME = 1u << 6;
    private const uint FLD_MASK0_NODEID = 1u << 7;
    private const uint FLD_MASK0_SVCNAME = 1u << 8;
    /// <summary>
    /// Bits 0 through 8 together, that is 1+2+4+8+16+32+64+128+256 = 511, the whole set of
    /// attributes a Dirty write can emit.
    /// </summary>
    private const uint FLD_MASK0 = 0u | 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3 | FLD_MASK0_ACK | FLD_MASK0_CARDID | FLD_MASK0_CREATETIME | FLD_MASK0_NODEID | FLD_MASK0_SVCNAME;

    /// <summary>
    /// Only appends mo to the inherited child collection; it sets no parent on mo and marks nothing
    /// dirty.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the element name svccoreNode, the same XML name Meta declares.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "svccoreNode", option);
    }

    /// <summary>
    /// An attribute gated by a mask bit is written under any option other than Dirty, and under
    /// Dirty only when its bit is set. An ungated read-only attribute is written only under All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, an object that IsDirty reports as clean writes nothing at all, not even its
        // element or its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Example: after only Ack = "yes", dirtyMask0 is 16 (bit 4), so a Dirty write emits ack
        // from this group of attributes and skips cardId, createTime, nodeId and svcName.
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ACK))
            w.WriteAttributeString("ack", this.ack);
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CARDID))
            w.WriteAttributeString("cardId", this.cardId);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("corefileUri", this.corefileUri);
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_CREATETIME))
            w.WriteAttributeString("createTime", this.createTime);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("deathRsn", this.deathRsn);
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u << 0))
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("executableName", this.executableName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("exitCode", this.exitCode);
        // A numeric attribute is skipped when xtraProperty already holds the same name with a
        // capital first letter. That happens when LoadFromXml could not parse it, so the raw text
        // goes out once through the extra-property loop instead of a stale number.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FileSize"))
            w.WriteAttributeString("fileSize", System.Xml.XmlConvert.ToString(this.fileSize));
        // XmlConvert formats with the invariant culture in XML Schema form, so the output does not
        // depend on the machine's locale.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("LastHbSeconds"))
            w.WriteAttributeString("lastHbSeconds", System.Xml.XmlConvert.ToString(this.lastHbSeconds));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("md5CkSum", this.md5CkSum);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", this.monPolDn);
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NODEID))
            w.WriteAttributeString("nodeId", this.nodeId);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ProcId"))
            w.WriteAttributeString("procId", System.Xml.XmlConvert.ToString(this.procId));
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("procStartTime", this.procStartTime);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ProcUptimeSeconds"))
            w.WriteAttributeString("procUptimeSeconds", System.Xml.XmlConvert.ToString(this.procUptimeSeconds));
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("RestartCnt"))
            w.WriteAttributeString("restartCnt", System.Xml.XmlConvert.ToString(this.restartCnt));
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Rlimit"))
            w.WriteAttributeString("rlimit", System.Xml.XmlConvert.ToString(this.rlimit));
        // When rn is empty but dn has text, the regex deletes everything up to and including the
        // last '/' that sits outside square brackets. For example, "a/b/c[x/y]" becomes "c[x/y]":
        // the slash inside the brackets is passed over because the d group is still open there. A
        // non-empty rn is written as it is.
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u << 1))
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("StackMem"))
            w.WriteAttributeString("stackMem", System.Xml.XmlConvert.ToString(this.stackMem));
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u << 2))
            w.WriteAttributeString("status", this.status);
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_SVCNAME))
            w.WriteAttributeString("svcName", this.svcName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sysImgName", this.sysImgName);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("sysImgVer", this.sysImgVer);
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("VirtMem"))
            w.WriteAttributeString("virtMem", System.Xml.XmlConvert.ToString(this.virtMem));

        // Extra properties share bit 3. Each key is turned back into an attribute name by
        // Utils.FirstCharLower, and they are written after every known attribute.
        if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u << 3)) {
            foreach (string key in this.xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
            }
        }
        // Children are written after all attributes, because XmlWriter does not allow attributes
        // once element content has started.
        childWriteXml(w, option);

        w.WriteEndElement();
    }//SvccoreNode WriteXml


    /// <summary>
    /// The reader must be positioned on this object's start element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before moving to the attributes, because it reports false on
        // an attribute node.
        bool empty = r.IsEmptyElement;
        // The handle is set before the children load, and the same handle is passed to each of
        // them.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "ack":
                    this.ack = r.Value;
                    break;
                case "cardId":
                    this.cardId = r.Value;
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "corefileUri":
                    this.corefileUri = r.Value;
                    break;
                case "createTime":
                    this.createTime = r.Value;
                    break;
                case "deathRsn":
                    this.deathRsn = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "executableName":
                    this.executableName = r.Value;
                    break;
                case "exitCode":
                    this.exitCode = r.Value;
                    break;
                case "fileSize":
                    // XmlConvert.ToUInt32 throws on text such as "-1" or "4294967296". The catch
                    // then stores the raw text under "FileSize" and leaves the field unchanged,
                    // which in turn makes WriteXml skip fileSize.
                    this.fileSize = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "lastHbSeconds":
                    this.lastHbSeconds = System.Xml.XmlConvert.ToSingle(r.Value);
                    break;
                case "md5CkSum":
                    this.md5CkSum = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;
                case "nodeId":
                    this.nodeId = r.Value;
                    break;
                case "procId":
                    this.procId = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "procStartTime":
                    this.procStartTime = r.Value;
                    break;
                case "procUptimeSeconds":
                    this.procUptimeSeconds = System.Xml.XmlConvert.ToSingle(r.Value);
                    break;
                case "restartCnt":
                    this.restartCnt = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "rlimit":
                    this.rlimit = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "rn":
                    // Uses the dn read so far, so the fallback depends on attribute order: if rn
                    // comes before dn in the element, an empty rn stays empty.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "stackMem":
                    this.stackMem = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "svcName":
                    this.svcName = r.Value;
                    break;
                case "sysImgName":
                    this.sysImgName = r.Value;
                    break;
                case "sysImgVer":
                    this.sysImgVer = r.Value;
                    break;
                case "virtMem":
                    this.virtMem = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;

                default:
                    // Unknown attributes are kept under the name Utils.FirstCharUpper returns.
                    // Adding a key that is already there throws ArgumentException, and the catch
                    // below then overwrites that key.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }

            catch (Exception) {
                // Any exception from a conversion or a duplicate Add ends here. The raw value is
                // stored or replaced, so one bad attribute does not stop the rest from loading.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children to read.
        if (empty)
            return;

        // The first EndElement seen here closes this element. That holds only if each child's
        // LoadFromXml consumes its own content and end tag, as this method does.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return;
            }
 
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue;
            }
            // The child is added to the collection before it loads, and it reads its own
            // attributes and descendants from the same reader.
            AciBase aciObj = ClassFactory.CreateObject(r.Name);
            this.child.Add(aciObj);
            aciObj.LoadFromXml(r, Acihandle);
        }
        return;
    }//LoadFromXml

    /// <summary>
    /// Follows Meta's rn template. For example, nodeId "101", cardId "1", svcName "x" and
    /// createTime "T" give "node-101-card-1-svc-x-ts-T". A null value appears as an empty segment,
    /// such as "node--card-1-...".
    /// </summary>
    public override string MakeRn() {
        string rn = string.Format("node-{0}-card-{1}-svc-{2}-ts-{3}", nodeId, cardId, svcName , createTime);
        return rn;
     }
    /// <summary>
    /// Always returns the fixed text "cores"; the format string has no placeholders.
    /// </summary>
    public string MakePDn() {
        string pDn = string.Format("cores");
        return pDn;
    }

    /// <summary>
    /// The rn template's placeholders are the four Naming-access properties, in the order MakeRn
    /// uses them. The property list holds all 26 metas declared above, alphabetically, and
    /// childAction has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("SvccoreNode", "svccoreNode", "node-{nodeId}-card-{cardId}-svc-{svcName}-ts-{createTime}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
        "FaultCounts", "FaultInst", "HealthInst"
    }, new string[] {
        "admin"
    },
         new AciPropertyMeta[] {
        AckMeta,
        CardIdMeta,
        CorefileUriMeta,
        CreateTimeMeta,
        DeathRsnMeta,
        DnMeta,
        ExecutableNameMeta,
        ExitCodeMeta,
        FileSizeMeta,
        LastHbSecondsMeta,
        Md5CkSumMeta,
        ModTsMeta,
        MonPolDnMeta,
        NodeIdMeta,
        ProcIdMeta,
        ProcStartTimeMeta,
        ProcUptimeSecondsMeta,
        RestartCntMeta,
        RlimitMeta,
        RnMeta,
        StackMemMeta,
        StatusMeta,
        SvcNameMeta,
        SysImgNameMeta,
        SysImgVerMeta,
        VirtMemMeta
    });
}//End of class SvccoreNode

}//End of namespace Calranex.Aci
