/*
 * Holds one managed object of class pcAggrIf and moves it to and from XML. LoadFromXml copies
 * attributes into the private fields, sends names it does not know and values that fail to parse
 * into xtraProperty, and builds each nested element through ClassFactory as a child. WriteXml
 * writes the same fields back as attributes and then writes the children. The static
 * AciPropertyMeta entries describe each attribute, and Meta gathers them with the rn template, the
 * allowed child class names and the privileges. The fields declared here are assigned only in the
 * constructors and in LoadFromXml, because every property has only a getter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci{
    /// <summary>
    /// PortChannel
    /// </summary>
    public class PcAggrIf : ManagedObject {
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32 in LoadFromXml and written back with
        /// XmlConvert.ToString. On a new object that never loaded this attribute, WriteXml writes
        /// "0".
        /// </summary>
        private uint activePorts;
        private string adminSt;
        private string autoNeg;
        private string bw;
        /// <summary>
        /// Loaded and written like the other attributes, but Meta's property list has no
        /// AciPropertyMeta for it, and its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        private string createTime;
        private string ctrl;
        private string delay;
        private string descr;
        private string dot1qEtherType;
        private string ethpmCfgFailedBmp;
        private string ethpmCfgFailedTs;
        /// <summary>
        /// Parsed with XmlConvert.ToByte, which accepts only 0 to 255. That is narrower than the
        /// 0-4294967295 range text in EthpmCfgStateMeta, so a value such as 256 goes to
        /// xtraProperty and this field keeps its old value.
        /// </summary>
        private byte ethpmCfgState;
        private string fop;
        private string hashDist;
        /// <summary>
        /// The naming value. The third constructor sets it, LoadFromXml overwrites it from the id
        /// attribute, and MakeRn wraps it as aggr-[id].
        /// </summary>
        private string id;
        private string inhBw;
        /// <summary>
        /// Unsigned 32-bit, loaded through XmlConvert.ToUInt32, so text such as "-1" fails to parse
        /// and lands in xtraProperty.
        /// </summary>
        private uint iod;
        private string lastBundleMbr;
        private string lastBundleTime;
        private string lastSt;
        private string lastStCause;
        private string lastTime;
        private string lastUnbundleMbr;
        private string lastUnbundleTime;
        private string layer;
        private string lcOwn;
        /// <summary>
        /// Unsigned 32-bit, handled exactly like iod and ltl in both LoadFromXml and WriteXml.
        /// </summary>
        private uint lif;
        private string linkDebounce;
        private string linkLog;
        private string loadDeferStartTime;
        /// <summary>
        /// Unsigned 32-bit; it reads 0 until an ltl attribute parses.
        /// </summary>
        private uint ltl;
        /// <summary>
        /// Unsigned 32-bit, unlike maxLinks and minLinks, which are stored as text even though
        /// their range text is numeric.
        /// </summary>
        private uint maxActive;
        /// <summary>
        /// Kept as text although MaxLinksMeta gives the range 1-16. The named value defaultValue
        /// and plain numbers therefore share one field, and no parsing happens in LoadFromXml.
        /// </summary>
        private string maxLinks;
        private string mdix;
        private string medium;
        private string minLinks;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string mtu;
        /// <summary>
        /// NameMeta marks it ReadWrite with the numbers 1 and 128, but the class has no setter, so
        /// within this class it changes only when LoadFromXml reads a name attribute.
        /// </summary>
        private string name;
        private string operChannelMode;
        private string osSum;
        /// <summary>
        /// Unsigned 16-bit. XmlConvert.ToUInt16 accepts 0 to 65535, so "0" parses even though
        /// PcIdMeta's range text begins at 1, and a pcId that was never loaded is written as "0".
        /// </summary>
        private ushort pcId;
        private string pcMode;
        private string pcmCfgFailedBmp;
        private string pcmCfgFailedTs;
        /// <summary>
        /// Parsed with XmlConvert.ToByte like ethpmCfgState; anything outside 0 to 255 is kept only
        /// in xtraProperty.
        /// </summary>
        private byte pcmCfgState;
        private string portT;
        private string routerMac;
        /// <summary>
        /// Unsigned 32-bit, parsed and written with XmlConvert like the other uint fields.
        /// </summary>
        private uint rowSt;
        private string snmpTrapSt;
        private string spanMode;
        private string speed;
        private string suspMinlinks;
        private string switchingSt;
        private string trunkLog;
        private string usage;
        /// <summary>
        /// The value MarkDirty assigns to the base-class field dirtyMask0; no other member of this
        /// class reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Meta is built from its own array literal holding the same two strings, so replacing or
        /// editing this array leaves Meta's privileges unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {

            "access-connectivity-l1",
            "admin"
        };

        /// <summary>
        /// Each AciPropertyMeta call passes a name that matches the C# property, the XML attribute
        /// name, the field's CLR type, the version constant, the access type, two optional numbers,
        /// an optional pattern, the named values and the range text. Here the type is uint and the
        /// range 0-4294967295 covers exactly the span XmlConvert.ToUInt32 accepts.
        /// </summary>
        public static readonly AciPropertyMeta ActivePortsMeta = new AciPropertyMeta ("ActivePorts", "activePorts", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Lists defaultValue, down and up as named values. The field is a plain string, and
        /// LoadFromXml does not compare incoming text against this list, so any text is stored as
        /// given.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta ("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "down", 
                                                                            "up", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values defaultValue, off and on. As with AdminSt, the list describes the attribute
        /// and is not checked when it is loaded.
        /// </summary>
        public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta ("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "off", 
                                                                            "on", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Typed as string but carries the numeric range 0-100000000 next to the named value
        /// defaultValue, so a number and that name both arrive as text.
        /// </summary>
        public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta ("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "0-100000000",
                                                                            });

        /// <summary>
        /// A value such as 3:14:05:59.250 fits this pattern: a run of digits, a colon, hours 00 to
        /// 23, minutes and seconds 00 to 59, then a dot and three digits. LoadFromXml stores
        /// createTime without applying the pattern.
        /// </summary>
        public static readonly AciPropertyMeta CreateTimeMeta = new AciPropertyMeta ("CreateTime", "createTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Allows a comma-separated list of the five control names, with up to four items followed
        /// by commas and one final item. For example, susp-individual,load-defer matches the
        /// repeated group once and then the last item.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta ("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby),){0,4}(defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby){0,1}", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Range text 1-16777215, whose upper end is the largest value that fits in 24 bits. The
        /// field stays a string, so defaultValue is held in the same place as a number.
        /// </summary>
        public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta ("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "1-16777215",
                                                                            });

        /// <summary>
        /// One of the three ReadWrite entries. The pattern admits space, letters, digits and the
        /// listed punctuation, up to 128 characters. Quotes, angle brackets, the equals sign and
        /// square brackets are outside the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Passes 0 and 256 where most entries pass null. Fop, Id, LastBundleMbr, LastUnbundleMbr,
        /// MonPolDn and Rn pass the same pair, LastStCause passes 0 and 512, and Name passes 1 and
        /// 128.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// The named values include hex text such as 0x8100 and 0x88A8, plus any and defaultValue.
        /// The field keeps them as strings, so the case of the hex digits stays exactly as
        /// received.
        /// </summary>
        public static readonly AciPropertyMeta Dot1qEtherTypeMeta = new AciPropertyMeta ("Dot1qEtherType", "dot1qEtherType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "0x8100", 
                                                                            "0x88A8", 
                                                                            "0x9100", 
                                                                            "any", 
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// No named values, pattern or numbers beyond the default range text, so this entry places
        /// no constraint beyond being a string.
        /// </summary>
        public static readonly AciPropertyMeta EthpmCfgFailedBmpMeta = new AciPropertyMeta ("EthpmCfgFailedBmp", "ethpmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta; a value like 0:23:59:59.000 fits it.
        /// </summary>
        public static readonly AciPropertyMeta EthpmCfgFailedTsMeta = new AciPropertyMeta ("EthpmCfgFailedTs", "ethpmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Declares typeof(byte) to match the field, which LoadFromXml fills with
        /// XmlConvert.ToByte.
        /// </summary>
        public static readonly AciPropertyMeta EthpmCfgStateMeta = new AciPropertyMeta ("EthpmCfgState", "ethpmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Read-only text with the 0 and 256 pair shared with Dn; no pattern and no named values.
        /// </summary>
        public static readonly AciPropertyMeta FopMeta = new AciPropertyMeta ("Fop", "fop", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values adaptive, defaultValue and fixed, kept in ordinal order as in the other
        /// lists, where capitals and digits sort before lowercase letters.
        /// </summary>
        public static readonly AciPropertyMeta HashDistMeta = new AciPropertyMeta ("HashDist", "hashDist", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "adaptive", 
                                                                            "defaultValue", 
                                                                            "fixed", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// The only entry with AccessType.Naming. Its value fills the {[Id]} slot of Meta's rn
        /// template aggr-{[Id]}, the same shape MakeRn produces.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta ("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Range text 1-100000000, while BwMeta starts at 0. It also lists unspecified alongside
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta InhBwMeta = new AciPropertyMeta ("InhBw", "inhBw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "unspecified", 
                                                                            },
                                                                            new string[] {
                                                                                "1-100000000",
                                                                            });

        /// <summary>
        /// Unsigned 32-bit type, matching the ToUInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta ("Iod", "iod", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Text with the 0 and 256 pair; LoadFromXml stores the attribute unchanged.
        /// </summary>
        public static readonly AciPropertyMeta LastBundleMbrMeta = new AciPropertyMeta ("LastBundleMbr", "lastBundleMbr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta.
        /// </summary>
        public static readonly AciPropertyMeta LastBundleTimeMeta = new AciPropertyMeta ("LastBundleTime", "lastBundleTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Only failed and successful are listed; unlike most enumerated entries here, there is no
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta LastStMeta = new AciPropertyMeta ("LastSt", "lastSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "failed", 
                                                                            "successful", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// The only entry that passes 0 and 512 rather than 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta LastStCauseMeta = new AciPropertyMeta ("LastStCause", "lastStCause", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta.
        /// </summary>
        public static readonly AciPropertyMeta LastTimeMeta = new AciPropertyMeta ("LastTime", "lastTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Text with the 0 and 256 pair, paired with LastBundleMbrMeta.
        /// </summary>
        public static readonly AciPropertyMeta LastUnbundleMbrMeta = new AciPropertyMeta ("LastUnbundleMbr", "lastUnbundleMbr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta.
        /// </summary>
        public static readonly AciPropertyMeta LastUnbundleTimeMeta = new AciPropertyMeta ("LastUnbundleTime", "lastUnbundleTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Layer2 and Layer3 come before defaultValue because the list is in ordinal order, where
        /// capital letters sort before lowercase ones.
        /// </summary>
        public static readonly AciPropertyMeta LayerMeta = new AciPropertyMeta ("Layer", "layer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "Layer2", 
                                                                            "Layer3", 
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Six named values: defaultValue, implicit, local, policy, replica and resolveOnBehalf.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "implicit", 
                                                                            "local", 
                                                                            "policy", 
                                                                            "replica", 
                                                                            "resolveOnBehalf", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Unsigned 32-bit, like Iod and Ltl.
        /// </summary>
        public static readonly AciPropertyMeta LifMeta = new AciPropertyMeta ("Lif", "lif", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Range text 0-5000 with the named value defaultValue, both kept as text in the string
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta ("LinkDebounce", "linkDebounce", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "0-5000",
                                                                            });

        /// <summary>
        /// Lists default and defaultValue as two separate names, so text matching must tell them
        /// apart.
        /// </summary>
        public static readonly AciPropertyMeta LinkLogMeta = new AciPropertyMeta ("LinkLog", "linkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "default", 
                                                                            "defaultValue", 
                                                                            "disable", 
                                                                            "enable", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta.
        /// </summary>
        public static readonly AciPropertyMeta LoadDeferStartTimeMeta = new AciPropertyMeta ("LoadDeferStartTime", "loadDeferStartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta LtlMeta = new AciPropertyMeta ("Ltl", "ltl", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Unsigned 32-bit, whereas MaxLinksMeta declares string.
        /// </summary>
        public static readonly AciPropertyMeta MaxActiveMeta = new AciPropertyMeta ("MaxActive", "maxActive", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Range text 1-16 with defaultValue; the type is string, so a number here is never
        /// converted.
        /// </summary>
        public static readonly AciPropertyMeta MaxLinksMeta = new AciPropertyMeta ("MaxLinks", "maxLinks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "1-16",
                                                                            });

        /// <summary>
        /// Named values auto, defaultValue, mdi and mdi-x.
        /// </summary>
        public static readonly AciPropertyMeta MdixMeta = new AciPropertyMeta ("Mdix", "mdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "auto", 
                                                                            "defaultValue", 
                                                                            "mdi", 
                                                                            "mdi-x", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values broadcast, defaultValue and p2p.
        /// </summary>
        public static readonly AciPropertyMeta MediumMeta = new AciPropertyMeta ("Medium", "medium", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "broadcast", 
                                                                            "defaultValue", 
                                                                            "p2p", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same 1-16 range text and string type as MaxLinksMeta.
        /// </summary>
        public static readonly AciPropertyMeta MinLinksMeta = new AciPropertyMeta ("MinLinks", "minLinks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "1-16",
                                                                            });

        /// <summary>
        /// The pattern is a four-digit year, two-digit month 01 to 12, a two-digit day up to 31, a
        /// T, then time as in CreateTimeMeta with optional milliseconds and an optional +hh:mm
        /// offset. The named values defaultValue and never sit beside it and do not match the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                                                            "defaultValue", 
                                                                            "never", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values access, defaultValue, fex-fabric and trunk.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta ("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "access", 
                                                                            "defaultValue", 
                                                                            "fex-fabric", 
                                                                            "trunk", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Text with the 0 and 256 pair shared with Dn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Range text 576-9216 with defaultValue; the value stays a string field.
        /// </summary>
        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta ("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            },
                                                                            new string[] {
                                                                                "576-9216",
                                                                            });

        /// <summary>
        /// ReadWrite with the numbers 1 and 128, where Descr passes null and null and relies on its
        /// pattern's {0,128} limit.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Lists the same six names as PcModeMeta: active, defaultValue, mac-pin, on, passive and
        /// static.
        /// </summary>
        public static readonly AciPropertyMeta OperChannelModeMeta = new AciPropertyMeta ("OperChannelMode", "operChannelMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "active", 
                                                                            "defaultValue", 
                                                                            "mac-pin", 
                                                                            "on", 
                                                                            "passive", 
                                                                            "static", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Six named values: defaultValue, degraded, failed, initializing, ok and resetting.
        /// </summary>
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta ("OsSum", "osSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "degraded", 
                                                                            "failed", 
                                                                            "initializing", 
                                                                            "ok", 
                                                                            "resetting", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Declares ushort with range text 1-65535, the only entry whose range starts at 1 for an
        /// integer type.
        /// </summary>
        public static readonly AciPropertyMeta PcIdMeta = new AciPropertyMeta ("PcId", "pcId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "1-65535",
                                                                            });

        /// <summary>
        /// The same six names as OperChannelModeMeta.
        /// </summary>
        public static readonly AciPropertyMeta PcModeMeta = new AciPropertyMeta ("PcMode", "pcMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "active", 
                                                                            "defaultValue", 
                                                                            "mac-pin", 
                                                                            "on", 
                                                                            "passive", 
                                                                            "static", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Unconstrained text, like EthpmCfgFailedBmpMeta.
        /// </summary>
        public static readonly AciPropertyMeta PcmCfgFailedBmpMeta = new AciPropertyMeta ("PcmCfgFailedBmp", "pcmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same timestamp pattern as CreateTimeMeta.
        /// </summary>
        public static readonly AciPropertyMeta PcmCfgFailedTsMeta = new AciPropertyMeta ("PcmCfgFailedTs", "pcmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\\.([0-9]{3})?)", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Declares byte, matching the ToByte parse of pcmCfgState.
        /// </summary>
        public static readonly AciPropertyMeta PcmCfgStateMeta = new AciPropertyMeta ("PcmCfgState", "pcmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Eight named values, from defaultValue and eobc through mgmt and unknown.
        /// </summary>
        public static readonly AciPropertyMeta PortTMeta = new AciPropertyMeta ("PortT", "portT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "eobc", 
                                                                            "extchfp", 
                                                                            "extchhp", 
                                                                            "fab", 
                                                                            "leaf", 
                                                                            "mgmt", 
                                                                            "unknown", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// ReadOnly in the metadata. WriteXml and LoadFromXml can derive its text from dn when the
        /// stored rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Accepts six colon-separated pairs of hex digits in either case, or the single character
        /// 0. The named values defaultValue and not-applicable are listed separately.
        /// </summary>
        public static readonly AciPropertyMeta RouterMacMeta = new AciPropertyMeta ("RouterMac", "routerMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {
                                                                            "defaultValue", 
                                                                            "not-applicable", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta RowStMeta = new AciPropertyMeta ("RowSt", "rowSt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values defaultValue, disable and enable.
        /// </summary>
        public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta ("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "disable", 
                                                                            "enable", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Five named values, from defaultValue and not-a-span-dest through span-dest-fwd-learn.
        /// </summary>
        public static readonly AciPropertyMeta SpanModeMeta = new AciPropertyMeta ("SpanMode", "spanMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "not-a-span-dest", 
                                                                            "span-dest", 
                                                                            "span-dest-fwd", 
                                                                            "span-dest-fwd-learn", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Speeds are plain text in ordinal order, so 100M, 10G and 1G sort before 40G; nothing
        /// converts them to numbers.
        /// </summary>
        public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta ("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "100M", 
                                                                            "10G", 
                                                                            "1G", 
                                                                            "40G", 
                                                                            "defaultValue", 
                                                                            "inherit", 
                                                                            "unknown", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// ReadWrite. The pattern allows up to three of created, modified and deleted separated by
        /// commas; for example, created,modified matches one repeated item and then the final one.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Accepts both spellings, true and false as well as yes and no, together with
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta SuspMinlinksMeta = new AciPropertyMeta ("SuspMinlinks", "suspMinlinks", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "false", 
                                                                            "no", 
                                                                            "true", 
                                                                            "yes", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Named values defaultValue, disabled and enabled.
        /// </summary>
        public static readonly AciPropertyMeta SwitchingStMeta = new AciPropertyMeta ("SwitchingSt", "switchingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "defaultValue", 
                                                                            "disabled", 
                                                                            "enabled", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Same four names as LinkLogMeta, again with both default and defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TrunkLogMeta = new AciPropertyMeta ("TrunkLog", "trunkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                                                            "default", 
                                                                            "defaultValue", 
                                                                            "disable", 
                                                                            "enable", 
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Like CtrlMeta but with seven names, and allows up to six comma-terminated items plus one
        /// final item.
        /// </summary>
        public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta ("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string[] {
                                                                            },
                                                                            new string[] {
                                                                                "0-4294967295",
                                                                            });

        /// <summary>
        /// Passes the class name, the XML element name pcAggrIf, the rn template aggr-{[Id]}, the
        /// version, OutputOnly access, the child class names this object may hold, the two
        /// privileges and the property metas. All 61 AciPropertyMeta fields declared above appear
        /// in that array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("PcAggrIf", "pcAggrIf", "aggr-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                                                                  new string[] {"EqptEgrBytes15min", "EqptEgrBytes1d", "EqptEgrBytes1h", "EqptEgrBytes1mo", "EqptEgrBytes1qtr", "EqptEgrBytes1w", "EqptEgrBytes1year", "EqptEgrBytes5min", "EqptEgrBytesHist15min", "EqptEgrBytesHist1d", "EqptEgrBytesHist1h", "EqptEgrBytesHist1mo", "EqptEgrBytesHist1qtr", "EqptEgrBytesHist1w", "EqptEgrBytesHist1year", "EqptEgrBytesHist5min", "EqptEgrDropPkts15min", "EqptEgrDropPkts1d", "EqptEgrDropPkts1h", "EqptEgrDropPkts1mo", "EqptEgrDropPkts1qtr", "EqptEgrDropPkts1w", "EqptEgrDropPkts1year", "EqptEgrDropPkts5min", "EqptEgrDropPktsHist15min", "EqptEgrDropPktsHist1d", "EqptEgrDropPktsHist1h", "EqptEgrDropPktsHist1mo", "EqptEgrDropPktsHist1qtr", "EqptEgrDropPktsHist1w", "EqptEgrDropPktsHist1year", "EqptEgrDropPktsHist5min", "EqptEgrPkts15min", "EqptEgrPkts1d", "EqptEgrPkts1h", "EqptEgrPkts1mo", "EqptEgrPkts1qtr", "EqptEgrPkts1w", "EqptEgrPkts1year", "EqptEgrPkts5min", "EqptEgrPktsHist15min", "EqptEgrPktsHist1d", "EqptEgrPktsHist1h", "EqptEgrPktsHist1mo", "EqptEgrPktsHist1qtr", "EqptEgrPktsHist1w", "EqptEgrPktsHist1year", "EqptEgrPktsHist5min", "EqptEgrTotal15min", "EqptEgrTotal1d", "EqptEgrTotal1h", "EqptEgrTotal1mo", "EqptEgrTotal1qtr", "EqptEgrTotal1w", "EqptEgrTotal1year", "EqptEgrTotal5min", "EqptEgrTotalHist15min", "EqptEgrTotalHist1d", "EqptEgrTotalHist1h", "EqptEgrTotalHist1mo", "EqptEgrTotalHist1qtr", "EqptEgrTotalHist1w", "EqptEgrTotalHist1year", "EqptEgrTotalHist5min", "EqptIngrBytes15min", "EqptIngrBytes1d", "EqptIngrBytes1h", "EqptIngrBytes1mo", "EqptIngrBytes1qtr", "EqptIngrBytes1w", "EqptIngrBytes1year", "EqptIngrBytes5min", "EqptIngrBytesHist15min", "EqptIngrBytesHist1d", "EqptIngrBytesHist1h", "EqptIngrBytesHist1mo", "EqptIngrBytesHist1qtr", "EqptIngrBytesHist1w", "EqptIngrBytesHist1year", "EqptIngrBytesHist5min", "EqptIngrDropPkts15min", "EqptIngrDropPkts1d", "EqptIngrDropPkts1h", "EqptIngrDropPkts1mo", "EqptIngrDropPkts1qtr", "EqptIngrDropPkts1w", "EqptIngrDropPkts1year", "EqptIngrDropPkts5min", "EqptIngrDropPktsHist15min", "EqptIngrDropPktsHist1d", "EqptIngrDropPktsHist1h", "EqptIngrDropPktsHist1mo", "EqptIngrDropPktsHist1qtr", "EqptIngrDropPktsHist1w", "EqptIngrDropPktsHist1year", "EqptIngrDropPktsHist5min", "EqptIngrPkts15min", "EqptIngrPkts1d", "EqptIngrPkts1h", "EqptIngrPkts1mo", "EqptIngrPkts1qtr", "EqptIngrPkts1w", "EqptIngrPkts1year", "EqptIngrPkts5min", "EqptIngrPktsHist15min", "EqptIngrPktsHist1d", "EqptIngrPktsHist1h", "EqptIngrPktsHist1mo", "EqptIngrPktsHist1qtr", "EqptIngrPktsHist1w", "EqptIngrPktsHist1year", "EqptIngrPktsHist5min", "EqptIngrStorm15min", "EqptIngrStorm1d", "EqptIngrStorm1h", "EqptIngrStorm1mo", "EqptIngrStorm1qtr", "EqptIngrStorm1w", "EqptIngrStorm1year", "EqptIngrStorm5min", "EqptIngrStormHist15min", "EqptIngrStormHist1d", "EqptIngrStormHist1h", "EqptIngrStormHist1mo", "EqptIngrStormHist1qtr", "EqptIngrStormHist1w", "EqptIngrStormHist1year", "EqptIngrStormHist5min", "EqptIngrTotal15min", "EqptIngrTotal1d", "EqptIngrTotal1h", "EqptIngrTotal1mo", "EqptIngrTotal1qtr", "EqptIngrTotal1w", "EqptIngrTotal1year", "EqptIngrTotal5min", "EqptIngrTotalHist15min", "EqptIngrTotalHist1d", "EqptIngrTotalHist1h", "EqptIngrTotalHist1mo", "EqptIngrTotalHist1qtr", "EqptIngrTotalHist1w", "EqptIngrTotalHist1year", "EqptIngrTotalHist5min", "EqptIngrUnkBytes15min", "EqptIngrUnkBytes1d", "EqptIngrUnkBytes1h", "EqptIngrUnkBytes1mo", "EqptIngrUnkBytes1qtr", "EqptIngrUnkBytes1w", "EqptIngrUnkBytes1year", "EqptIngrUnkBytes5min", "EqptIngrUnkBytesHist15min", "EqptIngrUnkBytesHist1d", "EqptIngrUnkBytesHist1h", "EqptIngrUnkBytesHist1mo", "EqptIngrUnkBytesHist1qtr", "EqptIngrUnkBytesHist1w", "EqptIngrUnkBytesHist1year", "EqptIngrUnkBytesHist5min", "EqptIngrUnkPkts15min", "EqptIngrUnkPkts1d", "EqptIngrUnkPkts1h", "EqptIngrUnkPkts1mo", "EqptIngrUnkPkts1qtr", "EqptIngrUnkPkts1w", "EqptIngrUnkPkts1year", "EqptIngrUnkPkts5min", "EqptIngrUnkPktsHist15min", "EqptIngrUnkPktsHist1d", "EqptIngrUnkPktsHist1h", "EqptIngrUnkPktsHist1mo", "EqptIngrUnkPktsHist1qtr", "EqptIngrUnkPktsHist1w", "EqptIngrUnkPktsHist1year", "EqptIngrUnkPktsHist5min", "EthpmAggrIf", "FaultCounts", "FaultInst", "FvDomDef", "HealthInst", "L1EeeP", "L1LoadP", "L1RsCdpIfPolCons", "L1RsHIfPolCons", "L1RsLacpIfPolCons", "L1RsLldpIfPolCons", "L1RsMonPolIfPolCons", "L1RsStormctrlIfPolCons", "L1RsStpIfPolCons", "L1RtBrConf", "L1RtEncPhysRtdConf", "L1RtEthIf", "L1RtExtConf", "L1RtLsNodeToIf", "L1RtNodePortAtt", "L1RtPhysRtdConf", "L1RtSpanSrcToL1IfAtt", "L1StormCtrlP", "NwRtPathToIf", "PcRsLacpPolCons", "PcRsMbrIfs", "PcRtAccBndlGrpToAggrIf", "PcRtFexBndlGrpToAggrIf", "PcRtVpcConf", "RmonDot1d", "RmonDot3Stats", "RmonEtherStats", "RmonIfHCIn", "RmonIfHCOut", "RmonIfIn", "RmonIfOut", "RmonIfStorm", "RmonIpIn", "RmonIpv6IfStats"},
                                                                  new string[] {"access-connectivity-l1","admin"},
                                                                  new AciPropertyMeta[] {
                                                                      PcAggrIf.ActivePortsMeta, PcAggrIf.AdminStMeta, PcAggrIf.AutoNegMeta, PcAggrIf.BwMeta, PcAggrIf.CreateTimeMeta, PcAggrIf.CtrlMeta, PcAggrIf.DelayMeta, PcAggrIf.DescrMeta, PcAggrIf.DnMeta, PcAggrIf.Dot1qEtherTypeMeta, PcAggrIf.EthpmCfgFailedBmpMeta, PcAggrIf.EthpmCfgFailedTsMeta, PcAggrIf.EthpmCfgStateMeta, PcAggrIf.FopMeta, PcAggrIf.HashDistMeta, PcAggrIf.IdMeta, PcAggrIf.InhBwMeta, PcAggrIf.IodMeta, PcAggrIf.LastBundleMbrMeta, PcAggrIf.LastBundleTimeMeta, PcAggrIf.LastStMeta, PcAggrIf.LastStCauseMeta, PcAggrIf.LastTimeMeta, PcAggrIf.LastUnbundleMbrMeta, PcAggrIf.LastUnbundleTimeMeta, PcAggrIf.LayerMeta, PcAggrIf.LcOwnMeta, PcAggrIf.LifMeta, PcAggrIf.LinkDebounceMeta, PcAggrIf.LinkLogMeta, PcAggrIf.LoadDeferStartTimeMeta, PcAggrIf.LtlMeta, PcAggrIf.MaxActiveMeta, PcAggrIf.MaxLinksMeta, PcAggrIf.MdixMeta, PcAggrIf.MediumMeta, PcAggrIf.MinLinksMeta, PcAggrIf.ModTsMeta, PcAggrIf.ModeMeta, PcAggrIf.MonPolDnMeta, PcAggrIf.MtuMeta, PcAggrIf.NameMeta, PcAggrIf.OperChannelModeMeta, PcAggrIf.OsSumMeta, PcAggrIf.PcIdMeta, PcAggrIf.PcModeMeta, PcAggrIf.PcmCfgFailedBmpMeta, PcAggrIf.PcmCfgFailedTsMeta, PcAggrIf.PcmCfgStateMeta, PcAggrIf.PortTMeta, PcAggrIf.RnMeta, PcAggrIf.RouterMacMeta, PcAggrIf.RowStMeta, PcAggrIf.SnmpTrapStMeta, PcAggrIf.SpanModeMeta, PcAggrIf.SpeedMeta, PcAggrIf.StatusMeta, PcAggrIf.SuspMinlinksMeta, PcAggrIf.SwitchingStMeta, PcAggrIf.TrunkLogMeta, PcAggrIf.UsageMeta
                                                                  }
                                                                  );

        private static System.Collections.Generic.Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Leaves every numeric field at 0 and every string field null, and attaches to no parent;
        /// LoadFromXml can fill it afterwards.
        /// </summary>
        public PcAggrIf() {
        }
        
        /// <summary>
        /// Sets the parent link and then registers this object with pMo, so pMo must not be null:
        /// the AddManagedObject call dereferences it.
        /// </summary>
        public PcAggrIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // Runs after SetParentManagedObject, so the parent link is already in place when pMo
            // receives this object.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same attach order as the one-argument constructor, then stores id.
        /// </summary>
        public PcAggrIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned after AddManagedObject returns, so anything that call computes from this
            // object still sees id as null.
            this.id = id;
        }

        /// <summary>
        /// Assigns rather than ORs FLD_MASK0, so any other bits already held in dirtyMask0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty () {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every property below, returns the field with no setter. A numeric property reads 0
        /// and a string property reads null until LoadFromXml has seen the attribute.
        /// </summary>
        public uint ActivePorts
        {
            get
            {
                return activePorts;
            }

        }

        public string AdminSt
        {
            get
            {
                return adminSt;
            }

        }

        public string AutoNeg
        {
            get
            {
                return autoNeg;
            }

        }

        public string Bw
        {
            get
            {
                return bw;
            }

        }

        /// <summary>
        /// protected internal, so only derived types and code in the same assembly can read it,
        /// unlike the public properties around it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }

        public string CreateTime
        {
            get
            {
                return createTime;
            }

        }

        public string Ctrl
        {
            get
            {
                return ctrl;
            }

        }

        public string Delay
        {
            get
            {
                return delay;
            }

        }

        /// <summary>
        /// Returns the raw descr text; DescrMeta's character pattern is not applied when the value
        /// is loaded.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }

        }

        public string Dot1qEtherType
        {
            get
            {
                return dot1qEtherType;
            }

        }

        public string EthpmCfgFailedBmp
        {
            get
            {
                return ethpmCfgFailedBmp;
            }

        }

        public string EthpmCfgFailedTs
        {
            get
            {
                return ethpmCfgFailedTs;
            }

        }

        public byte EthpmCfgState
        {
            get
            {
                return ethpmCfgState;
            }

        }

        public string Fop
        {
            get
            {
                return fop;
            }

        }

        public string HashDist
        {
            get
            {
                return hashDist;
            }

        }

        /// <summary>
        /// Returns the value from the third constructor or from the last id attribute LoadFromXml
        /// read, whichever came later.
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }

        }

        public string InhBw
        {
            get
            {
                return inhBw;
            }

        }

        public uint Iod
        {
            get
            {
                return iod;
            }

        }

        public string LastBundleMbr
        {
            get
            {
                return lastBundleMbr;
            }

        }

        public string LastBundleTime
        {
            get
            {
                return lastBundleTime;
            }

        }

        public string LastSt
        {
            get
            {
                return lastSt;
            }

        }

        public string LastStCause
        {
            get
            {
                return lastStCause;
            }

        }

        public string LastTime
        {
            get
            {
                return lastTime;
            }

        }

        public string LastUnbundleMbr
        {
            get
            {
                return lastUnbundleMbr;
            }

        }

        public string LastUnbundleTime
        {
            get
            {
                return lastUnbundleTime;
            }

        }

        public string Layer
        {
            get
            {
                return layer;
            }

        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }

        }

        public uint Lif
        {
            get
            {
                return lif;
            }

        }

        public string LinkDebounce
        {
            get
            {
                return linkDebounce;
            }

        }

        public string LinkLog
        {
            get
            {
                return linkLog;
            }

        }

        public string LoadDeferStartTime
        {
            get
            {
                return loadDeferStartTime;
            }

        }

        public uint Ltl
        {
            get
            {
                return ltl;
            }

        }

        public uint MaxActive
        {
            get
            {
                return maxActive;
            }

        }

        public string MaxLinks
        {
            get
            {
                return maxLinks;
            }

        }

        public string Mdix
        {
            get
            {
                return mdix;
            }

        }

        public string Medium
        {
            get
            {
                return medium;
            }

        }

        public string MinLinks
        {
            get
            {
                return minLinks;
            }

        }

        public string ModTs
        {
            get
            {
                return modTs;
            }

        }

        public string Mode
        {
            get
            {
                return mode;
            }

        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }

        }

        public string Mtu
        {
            get
            {
                return mtu;
            }

        }

        /// <summary>
        /// NameMeta marks this ReadWrite, yet the property is read-only, so changes go through
        /// LoadFromXml.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

        }

        public string OperChannelMode
        {
            get
            {
                return operChannelMode;
            }

        }

        public string OsSum
        {
            get
            {
                return osSum;
            }

        }

        /// <summary>
        /// Reads 0 on an unloaded object, a value outside PcIdMeta's 1-65535 range text.
        /// </summary>
        public ushort PcId
        {
            get
            {
                return pcId;
            }

        }

        public string PcMode
        {
            get
            {
                return pcMode;
            }

        }

        public string PcmCfgFailedBmp
        {
            get
            {
                return pcmCfgFailedBmp;
            }

        }

        public string PcmCfgFailedTs
        {
            get
            {
                return pcmCfgFailedTs;
            }

        }

        public byte PcmCfgState
        {
            get
            {
                return pcmCfgState;
            }

        }

        public string PortT
        {
            get
            {
                return portT;
            }

        }

        public string RouterMac
        {
            get
            {
                return routerMac;
            }

        }

        /// <summary>
        /// The last successfully parsed rowSt, or 0 if none parsed.
        /// </summary>
        public uint RowSt
        {
            get
            {
                return rowSt;
            }

        }

        public string SnmpTrapSt
        {
            get
            {
                return snmpTrapSt;
            }

        }

        public string SpanMode
        {
            get
            {
                return spanMode;
            }

        }

        public string Speed
        {
            get
            {
                return speed;
            }

        }

        public string SuspMinlinks
        {
            get
            {
                return suspMinlinks;
            }

        }

        public string SwitchingSt
        {
            get
            {
                return switchingSt;
            }

        }

        public string TrunkLog
        {
            get
            {
                return trunkLog;
            }

        }

        public string Usage
        {
            get
            {
                return usage;
            }

        }

        /// <summary>
        /// Casts mo to AciBase, so an object of any other type throws InvalidCastException. Unlike
        /// the constructors, it does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates to the named overload with pcAggrIf as the element name, which matches the XML
        /// name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
	        WriteXml (w, "pcAggrIf", option);
        }

        /// <summary>
        /// Writes one element named localName. Under All it carries every field as an attribute,
        /// then childWriteXml writes the nested objects with the same option. Under Dirty, a clean
        /// object writes nothing at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
	        // Only the Dirty option can skip the whole element; with All, IsDirty is never
	        // consulted.
	        if (option == WriteXmlOption.Dirty && ! IsDirty()){
		        return;
	        }
	        // Opened before any attribute, because XmlWriter attributes must follow a start
	        // element.
	        w.WriteStartElement(localName);
	        // Every attribute below is behind the same All test. With Dirty, or any option other
	        // than All, the element is written with no attributes, and only its children follow.
	        if (option == WriteXmlOption.All){
                                // XmlConvert.ToString writes the uint in culture-invariant form,
                                // which XmlConvert.ToUInt32 in LoadFromXml reads back.
                                w.WriteAttributeString("activePorts", XmlConvert.ToString(activePorts));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("adminSt", adminSt);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("autoNeg", autoNeg);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("bw", bw);
	        }
	        if (option == WriteXmlOption.All){
                                // Written even though Meta has no property entry for childAction.
                                w.WriteAttributeString("childAction", childAction);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("createTime", createTime);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("ctrl", ctrl);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("delay", delay);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("descr", descr);
	        }
	        if (option == WriteXmlOption.All){
                                // dn is a base-class field; LoadFromXml fills it from the dn
                                // attribute.
                                w.WriteAttributeString("dn", dn);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("dot1qEtherType", dot1qEtherType);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("ethpmCfgFailedBmp", ethpmCfgFailedBmp);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("ethpmCfgFailedTs", ethpmCfgFailedTs);
	        }
	        if (option == WriteXmlOption.All){
                                // The byte is written through XmlConvert so that ToByte can read
                                // it back.
                                w.WriteAttributeString("ethpmCfgState", XmlConvert.ToString(ethpmCfgState));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("fop", fop);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("hashDist", hashDist);
	        }
	        if (option == WriteXmlOption.All){
                                // Writes id as stored, which may be null on an object made with
                                // one of the first two constructors.
                                w.WriteAttributeString("id", id);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("inhBw", inhBw);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("iod", XmlConvert.ToString(iod));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastBundleMbr", lastBundleMbr);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastBundleTime", lastBundleTime);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastSt", lastSt);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastStCause", lastStCause);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastTime", lastTime);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastUnbundleMbr", lastUnbundleMbr);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lastUnbundleTime", lastUnbundleTime);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("layer", layer);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lcOwn", lcOwn);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("lif", XmlConvert.ToString(lif));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("linkDebounce", linkDebounce);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("linkLog", linkLog);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("loadDeferStartTime", loadDeferStartTime);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("ltl", XmlConvert.ToString(ltl));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("maxActive", XmlConvert.ToString(maxActive));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("maxLinks", maxLinks);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("mdix", mdix);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("medium", medium);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("minLinks", minLinks);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("modTs", modTs);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("mode", mode);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("monPolDn", monPolDn);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("mtu", mtu);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("name", name);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("operChannelMode", operChannelMode);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("osSum", osSum);
	        }
	        if (option == WriteXmlOption.All){
                                // Writes 0 if pcId was never loaded.
                                w.WriteAttributeString("pcId", XmlConvert.ToString(pcId));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("pcMode", pcMode);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("pcmCfgFailedBmp", pcmCfgFailedBmp);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("pcmCfgFailedTs", pcmCfgFailedTs);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("pcmCfgState", XmlConvert.ToString(pcmCfgState));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("portT", portT);
	        }
	        if (option == WriteXmlOption.All){
                                // When rn is null or empty and dn is set, the regex removes
                                // everything up to the last slash that lies outside square
                                // brackets. It counts [ and ] as it goes, and the conditional
                                // fails while a bracket is open. For example, sys/aggr-[a/b] gives
                                // aggr-[a/b]. If dn has no such slash, the text is written
                                // unchanged. The derived text is written only; the rn field stays
                                // as it was.
                                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("routerMac", routerMac);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("rowSt", XmlConvert.ToString(rowSt));
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("snmpTrapSt", snmpTrapSt);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("spanMode", spanMode);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("speed", speed);
	        }
	        if (option == WriteXmlOption.All){
                                // status is a base-class field; StatusMeta allows combinations
                                // such as created,modified.
                                w.WriteAttributeString("status", status);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("suspMinlinks", suspMinlinks);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("switchingSt", switchingSt);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("trunkLog", trunkLog);
	        }
	        if (option == WriteXmlOption.All){
                                w.WriteAttributeString("usage", usage);
	        }
	        // Children are written inside this element, after all of its attributes and before the
	        // end tag.
	        childWriteXml(w, option);
	        // Closes the element opened above, so the XmlWriter returns to the level it was at
	        // when the method was called.
	        w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It stores the handle, reads every
        /// attribute into fields or xtraProperty, then, unless the element is empty, builds each
        /// nested element as a child until it reaches this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
	        // Captured before the attribute loop because, once the reader sits on an attribute,
	        // IsEmptyElement describes that attribute rather than the element.
	        bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to every child's LoadFromXml further down.
            SetHandle(Acihandle);
	        // Reads attributes in document order, so a later attribute can depend on an earlier
	        // one, as the rn case does on dn.
	        while (r.MoveToNextAttribute()) {
                try
                {
                    // Matching is exact and case-sensitive; an attribute spelled ActivePorts, for
                    // example, goes to the default branch.
                    switch (r.Name)
                    {
                        case "activePorts":
                            // Throws on text that is not a valid uint; the catch then keeps the
                            // raw text while activePorts keeps its old value.
                            activePorts = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "autoNeg":
                            autoNeg = r.Value;
                            break;
                        case "bw":
                            bw = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "createTime":
                            createTime = r.Value;
                            break;
                        case "ctrl":
                            ctrl = r.Value;
                            break;
                        case "delay":
                            delay = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        // Must come before the rn attribute in the document for the rn derivation
                        // to use this value.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dot1qEtherType":
                            dot1qEtherType = r.Value;
                            break;
                        case "ethpmCfgFailedBmp":
                            ethpmCfgFailedBmp = r.Value;
                            break;
                        case "ethpmCfgFailedTs":
                            ethpmCfgFailedTs = r.Value;
                            break;
                        case "ethpmCfgState":
                            // The same ToByte limit applies to pcmCfgState below.
                            ethpmCfgState = XmlConvert.ToByte(r.Value);
                            break;
                        case "fop":
                            fop = r.Value;
                            break;
                        case "hashDist":
                            hashDist = r.Value;
                            break;
                        // Replaces any id set by the constructor, so after loading, MakeRn
                        // reflects the document's id.
                        case "id":
                            id = r.Value;
                            break;
                        case "inhBw":
                            inhBw = r.Value;
                            break;
                        case "iod":
                            iod = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lastBundleMbr":
                            lastBundleMbr = r.Value;
                            break;
                        case "lastBundleTime":
                            lastBundleTime = r.Value;
                            break;
                        case "lastSt":
                            lastSt = r.Value;
                            break;
                        case "lastStCause":
                            lastStCause = r.Value;
                            break;
                        case "lastTime":
                            lastTime = r.Value;
                            break;
                        case "lastUnbundleMbr":
                            lastUnbundleMbr = r.Value;
                            break;
                        case "lastUnbundleTime":
                            lastUnbundleTime = r.Value;
                            break;
                        case "layer":
                            layer = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "lif":
                            lif = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "linkDebounce":
                            linkDebounce = r.Value;
                            break;
                        case "linkLog":
                            linkLog = r.Value;
                            break;
                        case "loadDeferStartTime":
                            loadDeferStartTime = r.Value;
                            break;
                        case "ltl":
                            ltl = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxActive":
                            maxActive = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxLinks":
                            maxLinks = r.Value;
                            break;
                        case "mdix":
                            mdix = r.Value;
                            break;
                        case "medium":
                            medium = r.Value;
                            break;
                        case "minLinks":
                            minLinks = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "mode":
                            mode = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "mtu":
                            mtu = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "operChannelMode":
                            operChannelMode = r.Value;
                            break;
                        case "osSum":
                            osSum = r.Value;
                            break;
                        case "pcId":
                            // ToUInt16 rejects anything above 65535 or below 0.
                            pcId = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pcMode":
                            pcMode = r.Value;
                            break;
                        case "pcmCfgFailedBmp":
                            pcmCfgFailedBmp = r.Value;
                            break;
                        case "pcmCfgFailedTs":
                            pcmCfgFailedTs = r.Value;
                            break;
                        case "pcmCfgState":
                            pcmCfgState = XmlConvert.ToByte(r.Value);
                            break;
                        case "portT":
                            portT = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is derived from dn as it stands when this
                            // attribute is reached. For dn sys/aggr-[po3], the regex strips sys/
                            // and leaves aggr-[po3], which equals MakeRn() when id is po3. If dn
                            // has not been read yet, the empty text is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "routerMac":
                            routerMac = r.Value;
                            break;
                        case "rowSt":
                            rowSt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "snmpTrapSt":
                            snmpTrapSt = r.Value;
                            break;
                        case "spanMode":
                            spanMode = r.Value;
                            break;
                        case "speed":
                            speed = r.Value;
                            break;
                        // status is a base-class field; WriteXml writes it back under All.
                        case "status":
                            status = r.Value;
                            break;
                        case "suspMinlinks":
                            suspMinlinks = r.Value;
                            break;
                        case "switchingSt":
                            switchingSt = r.Value;
                            break;
                        case "trunkLog":
                            trunkLog = r.Value;
                            break;
                        case "usage":
                            usage = r.Value;
                            break;
                        default:
                            // Stores any attribute name not listed above, with its first character
                            // passed through Utils.FirstCharUpper as the key. If this Add throws,
                            // the catch stores the value again through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails numeric parsing, for example "abc" for a uint field or
                    // "300" for a byte field, lands here. The typed field keeps its previous value
                    // and the raw text is stored in xtraProperty instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
	        }
        	// A self-closing element has no children and no end tag to read, so returning here
        	// keeps the reader from moving into the next sibling.
        	if (isEmpty){
		        return;
	        }
	        // Each Read moves one node forward. Nested elements are handed to their own
	        // LoadFromXml, which reads up to and through their end tag.
	        while (r.Read()) {
		        // The loop treats the first end tag it meets as this element's own, so it depends
		        // on each child's LoadFromXml having consumed its own closing tag.
		        if (r.NodeType == XmlNodeType.EndElement){
			        return;
		        }
		        // Text, whitespace and comments between children are skipped.
		        if (r.NodeType != XmlNodeType.Element) {
			        continue;
		        }
		        // The element name picks the class, so a nested pcAggrIf element would produce
		        // another object of this type.
		        AciBase ba = ClassFactory.CreateObject(r.Name);
		        // Added to child before it loads, so the child is in the list even if its own load
		        // stops partway.
		        child.Add(ba);
                // Recursion passes the same reader and handle, so each child continues from the
                // reader position where its element starts.
                ba.LoadFromXml(r, Acihandle);
	        }
        }

        /// <summary>
        /// Produces the same shape as Meta's template aggr-{[Id]}. For id po3 the result is
        /// aggr-[po3]; a null id formats as an empty slot, giving aggr-[].
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("aggr-[{0}]", id);
        }

        /// <summary>
        /// Always returns the fixed text sys, whatever id holds. It is the part the rn regex strips
        /// from a dn such as sys/aggr-[po3].
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys");
        }
    }
}
