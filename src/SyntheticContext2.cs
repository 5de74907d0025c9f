/*
 * Defines two managed-object classes that read from and write to XML elements. SyntheticContext2
 * is named by its name attribute and holds writable settings alongside read-only status values.
 * SyntheticContextContext has only read-only fields. Static AciPropertyMeta and AciMoMeta tables
 * describe each attribute's XML name, CLR type and access kind. LoadFromXml fills the private
 * fields from attributes, keeps unknown or unparseable ones in the inherited xtraProperty map, and
 * then builds child objects through ClassFactory recursively. Setters OR a bit into the inherited
 * dirtyMask0, and WriteXml with the Dirty option emits only flagged attributes, while All emits
 * everything.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Object whose relative name is "context2-{name}". Each XML attribute maps to one private
    /// field, and each writable field has its own bit in dirtyMask0 so that only changed attributes
    /// need be serialised.
    /// </summary>
    public class SyntheticContext2 : ManagedObject
    {

        /// <summary>
        /// Same single "admin" privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin" };



        /// <summary>
        /// Enumerated values "defaultValue", "down" and "up" are recorded here but not checked in
        /// this class. AdminSt has no setter, so only LoadFromXml assigns it.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
            "AdminSt",
            "adminSt",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new[] { "defaultValue", "down", "up" },
            new[] { "0-4294967295" });


        /// <summary>
        /// No value list or pattern is given, and the AdminState setter stores any string without a
        /// check.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta(
            "AdminState",
            "adminState",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Up to 128 characters from the listed punctuation, letters and digits. The
        /// RegularExpression on Descr carries the same pattern anchored with ^ and $, and that is
        /// where the setter checks it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Dn and Rn are the only descriptors in this class that pass 0 and 256 in the two slots
        /// the others leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta(
            "Id",
            "id",
            typeof(ulong), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Read-only enumerated value, assigned only by LoadFromXml and written only under the All
        /// option.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new[] { "0-4294967295" });


        /// <summary>
        /// Pattern is a four-digit year, month 01–12 and a two-digit day, then T, a 24-hour
        /// hh:mm:ss, an optional three-digit fraction and an optional +hh:mm offset. "never" is
        /// also listed among the values.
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
            new[] { "defaultValue", "never" },
            new[] { "0-4294967295" });


        /// <summary>
        /// Naming property of 1 to 16 letters, digits or "-._:" characters. MakeRn builds the
        /// relative name from it, so "ctx-1" gives "context2-ctx-1".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,16}", 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// NumEps, NumGroups and SecKey share this shape: uint values serialised with XmlConvert as
        /// invariant decimal text.
        /// </summary>
        public static readonly AciPropertyMeta NumEpsMeta = new AciPropertyMeta(
            "NumEps",
            "numEps",
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta NumGroupsMeta = new AciPropertyMeta(
            "NumGroups",
            "numGroups",
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta PcmCfgFailedBmpMeta = new AciPropertyMeta(
            "PcmCfgFailedBmp",
            "pcmCfgFailedBmp",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Pattern is a run of digits, a colon, hh:mm:ss, then a dot with an optional three-digit
        /// fraction; "2:13:05:09.250" matches.
        /// </summary>
        public static readonly AciPropertyMeta PcmCfgFailedTsMeta = new AciPropertyMeta(
            "PcmCfgFailedTs",
            "pcmCfgFailedTs",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Stored as a byte, so XmlConvert.ToByte accepts 0–255. Any other text ends up in
        /// xtraProperty as "PcmCfgState", which suppresses the typed attribute on output.
        /// </summary>
        public static readonly AciPropertyMeta PcmCfgStateMeta = new AciPropertyMeta(
            "PcmCfgState",
            "pcmCfgState",
            typeof(byte), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta SecKeyMeta = new AciPropertyMeta(
            "SecKey",
            "secKey",
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.CreateOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State",
            "state",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta State2Meta = new AciPropertyMeta(
            "State2",
            "state2",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". WriteXml tracks it with bit 0x4 of dirtyMask0.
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
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// The same value list reappears as the RegularExpression on the Trig property, and that is
        /// where values are checked.
        /// </summary>
        public static readonly AciPropertyMeta TrigMeta = new AciPropertyMeta(
            "Trig",
            "trig",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null, 
            new[] { "defaultValue", "fsm", "fsm1", "fsm2", "task", "task-local", "task-remote", "untriggered" },
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid",
            "uid",
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Class descriptor holding the XML name, the "context2-{name}" relative-name template,
        /// four related class names, the "admin" privilege and all twenty property descriptors in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(                        
            "SyntheticContext2",
            "syntheticContext2",
             @"context2-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new[] { "AaaDomainRef", "FaultCounts", "HealthInst", "SyntheticRsPhysIf" },
            new[] { "admin" },
            new[] { AdminStMeta, AdminStateMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, NumEpsMeta, NumGroupsMeta, PcmCfgFailedBmpMeta, PcmCfgFailedTsMeta, PcmCfgStateMeta, RnMeta, SecKeyMeta, StateMeta, State2Meta, StatusMeta, TrigMeta, UidMeta }
            );


        /// <summary>
        /// LoadFromXml writes these fields directly, bypassing the setters, so loading neither
        /// validates values nor sets dirty bits.
        /// </summary>
        private string adminSt;
        private string adminState;
        /// <summary>
        /// childAction has no descriptor in Meta and only a getter. It is read from XML and written
        /// back only under the All option.
        /// </summary>
        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string name;
        private uint numEps;
        private uint numGroups;
        private string pcmCfgFailedBmp;
        private string pcmCfgFailedTs;
        private byte pcmCfgState;
        private uint secKey;
        private string state;
        private string state2;
        private string trig;
        private ushort uid;

        /// <summary>
        /// One dirty bit per writable field, starting at 0x10. Bits 0x1, 0x2, 0x4 and 0x8 are the
        /// ones WriteXml tests for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_ID = 0x40u;
        private const uint FLD_MASK0_NAME = 0x80u;
        private const uint FLD_MASK0_NUMEPS = 0x100u;
        private const uint FLD_MASK0_NUMGROUPS = 0x200u;
        private const uint FLD_MASK0_SECKEY = 0x400u;
        private const uint FLD_MASK0_STATE = 0x800u;
        private const uint FLD_MASK0_STATE2 = 0x1000u;
        private const uint FLD_MASK0_TRIG = 0x2000u;

        /// <summary>
        /// 0x3FFF sets all fourteen bits from 0x1 to 0x2000, meaning the four low bits plus every
        /// FLD_MASK0_* constant above.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FFFu;

        public SyntheticContext2()
        {
        }

        /// <summary>
        /// Links the object both ways: first records pMo as parent, then registers itself with pMo.
        /// </summary>
        public SyntheticContext2(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets all fourteen bits, so a later Dirty write emits every attribute the Dirty path can
        /// emit. Read-only ones such as adminSt still appear only under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// No setter, so the value comes only from LoadFromXml and is written only with the All
        /// option.
        /// </summary>
        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }
        

        public string AdminState
        {
            get
            {
                return adminState;
            }

            set
            {
                // Nothing is validated here: any string, null included, is stored and flagged.
                dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                adminState = value;
            }
        }
        

        /// <summary>
        /// Only a getter, so LoadFromXml is the one place this value is filled.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

        }
        

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // Runs the RegularExpression check above and throws ValidationException on a
                // mismatch before the dirty bit or the field changes, so a rejected value leaves
                // the object as it was. RegularExpressionAttribute treats null and empty strings
                // as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        

        /// <summary>
        /// WriteXml emits id only when xtraProperty has no "Id" entry. A value set here stays
        /// hidden if loading stored unparseable id text among the extras.
        /// </summary>
        public ulong Id
        {
            get
            {
                return id;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                id = value;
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
        

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Same check as Descr. A name such as "bad name!" fails on the space and "!",
                // throws, and leaves both name and its dirty bit untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        

        public uint NumEps
        {
            get
            {
                return numEps;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NUMEPS;
                numEps = value;
            }
        }
        

        public uint NumGroups
        {
            get
            {
                return numGroups;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NUMGROUPS;
                numGroups = value;
            }
        }
        

        /// <summary>
        /// This and the next two properties are read-only status values, assigned only by
        /// LoadFromXml and emitted only under the All option.
        /// </summary>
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
        

        /// <summary>
        /// Like Id, WriteXml skips this value when loading put a "SecKey" entry into xtraProperty.
        /// </summary>
        public uint SecKey
        {
            get
            {
                return secKey;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_SECKEY;
                secKey = value;
            }
        }
        

        public string State
        {
            get
            {
                return state;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_STATE;
                state = value;
            }
        }
        

        public string State2
        {
            get
            {
                return state2;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_STATE2;
                state2 = value;
            }
        }
        

        /// <summary>
        /// Anchored form of the value list in TrigMeta.
        /// </summary>
        [RegularExpression(@"^(defaultValue|fsm|fsm1|fsm2|task|task-local|task-remote|untriggered)$")]

        public string Trig
        {
            get
            {
                return trig;
            }

            set
            {
                // A value outside the list, such as "fsm3", throws here before anything is stored.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Trig"});
                dirtyMask0 |= FLD_MASK0_TRIG;
                trig = value;
            }
        }
        

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 when loading. A value above 65535 makes the parse throw,
        /// so the raw text goes to xtraProperty under "Uid" and the typed attribute is not written.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        

        /// <summary>
        /// Only adds mo to the inherited child collection. Unlike the parent-taking constructor, it
        /// makes no SetParentManagedObject call.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "syntheticContext2". The overload taking localName lets a caller
        /// pick another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "syntheticContext2", option);
        }

        /// <summary>
        /// Under Dirty, returns without writing anything, children included, when IsDirty reports
        /// no change. Otherwise read/write attributes are written when the option is not Dirty or
        /// their bit is set, and read-only ones only under All. Children follow via childWriteXml
        /// with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            // dn and rn use the low bits 0x1 and 0x2, which no setter in this class sets.
            // MarkDirty is the only place here that turns them on.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            // Skipped when loading stored an "Id" entry in xtraProperty, so the raw text is
            // written by the extras loop instead. Input id="abc" thus comes back out as that text
            // rather than as the field's default 0.
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NUMEPS) != 0) && !xtraProperty.ContainsKey("NumEps"))
            {
                w.WriteAttributeString("numEps", XmlConvert.ToString(numEps));
            }

            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NUMGROUPS) != 0) && !xtraProperty.ContainsKey("NumGroups"))
            {
                w.WriteAttributeString("numGroups", XmlConvert.ToString(numGroups));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcmCfgFailedBmp", pcmCfgFailedBmp);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pcmCfgFailedTs", pcmCfgFailedTs);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PcmCfgState"))
            {
                w.WriteAttributeString("pcmCfgState", XmlConvert.ToString(pcmCfgState));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
            {
                // When rn is empty but dn is set, rn is derived by removing dn up to its last '/'
                // outside square brackets. Group d counts unmatched '[' so slashes inside brackets
                // are kept: "uni/tn-x/context2-c1" gives "context2-c1", and
                // "topology/pod-1/node-[a/b]" gives "node-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }


            if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SECKEY) != 0) && !xtraProperty.ContainsKey("SecKey"))
            {
                w.WriteAttributeString("secKey", XmlConvert.ToString(secKey));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE) != 0)
            {
                w.WriteAttributeString("state", state);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATE2) != 0)
            {
                w.WriteAttributeString("state2", state2);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIG) != 0)
            {
                w.WriteAttributeString("trig", trig);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // All extra properties share bit 0x8. Each key passes through Utils.FirstCharLower for
            // the attribute name, the counterpart of the FirstCharUpper applied when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (var pair in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(pair.Key), pair.Value);
                }
            }
            

            // Children are written inside this element after every attribute, because XmlWriter
            // requires attributes before child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Reads all attributes of the current element, then, unless it is self-closed, reads child
        /// elements until an end tag and returns with the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop moves the reader off the element node, which is the
            // node IsEmptyElement describes.
            bool isSelfClosed = r.IsEmptyElement;

            // The same handle is passed on to every child created below.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go straight to their fields. Numeric ones are parsed with
                    // XmlConvert, which throws on text like "12a" or on out-of-range numbers.
                    switch (r.Name)
                    {
                        case "adminSt":
                            adminSt = r.Value;
                            break;

                        case "adminState":
                            adminState = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "descr":
                            descr = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "id":
                            id = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "name":
                            name = r.Value;
                            break;

                        case "numEps":
                            numEps = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "numGroups":
                            numGroups = XmlConvert.ToUInt32(r.Value);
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

                        case "rn":
                            // Same dn-based derivation as in WriteXml. It only applies if the dn
                            // attribute came earlier in the element, since attributes are handled
                            // in document order.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "secKey":
                            secKey = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "state":
                            state = r.Value;
                            break;

                        case "state2":
                            state2 = r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "trig":
                            trig = r.Value;
                            break;

                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under the FirstCharUpper form of their
                            // name. Add throws on a repeated key, and the catch turns that into an
                            // overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in the switch keeps the raw text under the same key. For
                    // example, numEps="-1" overflows ToUInt32, leaves numEps unchanged and stores
                    // "-1" as "NumEps", which WriteXml then emits in place of the numeric field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isSelfClosed)
            {
                return;
            }

            while (r.Read())
            {
                // Relies on each child's LoadFromXml reading through its own end tag, as this
                // method does, so the first end tag seen here is this element's.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes are skipped; the braced block below runs only
                // for elements.
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    // The element name selects the class, and the child is added to the collection
                    // before its own attributes and children are loaded.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// string.Format renders a null name as empty, giving "context2-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"context2-{0}", name);
        }

        /// <summary>
        /// Returns the literal "None" whatever the object's state; with no arguments string.Format
        /// returns the text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

    }

    /// <summary>
    /// Output-only object with the fixed relative name "syntheticContext". It has no setters, so
    /// its fields are filled only by LoadFromXml.
    /// </summary>
    public class SyntheticContextContext : ManagedObject
    {

        public static string[] AccessPrivilege = new[] { "admin" };



        /// <summary>
        /// Up to three comma-separated words from bit1, bit2 and bit3, such as "bit1,bit3".
        /// </summary>
        public static readonly AciPropertyMeta BitsMeta = new AciPropertyMeta(
            "Bits",
            "bits",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((bit1|bit2|bit3),){0,2}(bit1|bit2|bit3){0,1}", 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null, 
            new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new[] { "defaultValue", "never" },
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null, 
            new string[] {},
            new[] { "0-4294967295" });


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {},
            new[] { "0-4294967295" });


        /// <summary>
        /// Output-only descriptor with the fixed template "syntheticContext", no related class
        /// names and six property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(                        
            "SyntheticContextContext",
            "syntheticContextContext",
             @"syntheticContext",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new[] { "admin" },
            new[] { BitsMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta }
            );


        private string bits;
        private string childAction;
        private string lcOwn;
        private string modTs;

        /// <summary>
        /// Covers only the four low bits 0x1 to 0x8. This class has no field-specific bits because
        /// it has no setters.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;


        private static Dictionary<string, int> propertyIndex;
        public SyntheticContextContext()
        {
        }

        public SyntheticContextContext(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets the four low bits. WriteXml in this class tests no individual bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        public string Bits
        {
            get
            {
                return bits;
            }
        }
        

        protected internal string ChildAction
        {
            get
            {
                return childAction;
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
        

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "syntheticContextContext", option);
        }

        /// <summary>
        /// Every attribute is written only under All. With Dirty and IsDirty true, the output is an
        /// element with no attributes, followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
            {
                return;
            }
            
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bits", bits);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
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
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Same flow as SyntheticContext2.LoadFromXml: attributes go to fields or xtraProperty,
        /// then child elements are built through ClassFactory up to the closing tag. No numeric
        /// parsing happens here, so the catch mainly handles a repeated unknown attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isSelfClosed = r.IsEmptyElement;

            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "bits":
                            bits = r.Value;
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "rn":
                            // Derives rn from dn only when dn appeared earlier among the
                            // attributes; otherwise the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isSelfClosed)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) continue;
                {
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the literal "None" regardless of state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

    }
}
