/*
 * Models one managed object whose typed fields map one-to-one onto XML attributes, with static
 * metadata describing each property and the class. Property setters validate the new value, then
 * record the change by setting that field's bit in dirtyMask0. WriteXml reads those bits and an
 * option to decide which attributes to emit, then writes child objects. LoadFromXml assigns fields
 * straight from attributes without touching the mask. It keeps unknown or unparsable attributes in
 * xtraProperty so that WriteXml can emit them again, and it builds nested elements as children
 * through ClassFactory.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using System.Web;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{
    /// <summary>
    /// Builds on ManagedObject, which supplies dn, rn, status, dirtyMask0, xtraProperty, child and
    /// the handle that this class reads and fills.
    /// </summary>
    public class SyntheticIfcCTestObj : ManagedObject
    {
        public SyntheticIfcCTestObj():
        base()
        {
        }


        /// <summary>
        /// Links the new object into a parent. It sets the parent reference first and then
        /// registers this object in the parent's own collection, so each side can find the other.
        /// </summary>
        public SyntheticIfcCTestObj(ManagedObject pMo):
        this()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Replaces the mask with FLD_MASK0 rather than OR-ing into it. That sets every bit from
        /// 0x1 through 0x10000, so a later Dirty-mode WriteXml also emits dn, rn, status and the
        /// extra attributes, whose low bits no setter in this class sets.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Read-only outside loading: only LoadFromXml assigns childAction, and only the All option
        /// writes it back.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }


        private string childAction;




        /// <summary>
        /// A null value passes this attribute; other values must be 0 to 128 characters from the
        /// listed class. For example, "web tier #1" is accepted, while a value containing '&lt;' or
        /// '"' is rejected.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // ValidateProperty throws ValidationException before the mask or the field
                // changes, so a rejected value leaves both exactly as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }


        private string descr;


        /// <summary>
        /// Each writable field owns one bit of dirtyMask0, from 0x10 up to 0x10000, so bit tests in
        /// WriteXml can tell the changed fields apart.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Takes any ulong unchecked and only marks the field dirty. A value that failed to parse
        /// on load lives in xtraProperty under "Id" instead.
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


        private ulong id;


        private const uint FLD_MASK0_ID = 0x20;
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// StringLength caps the value at 512 characters, matching the 0 to 512 bounds in
        /// IfcCTestOnlyMeta.
        /// </summary>
        [StringLength(512,MinimumLength=0)]
        public string IfcCTestOnly
        {
            get
            {
                return ifcCTestOnly;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "IfcCTestOnly"});
                dirtyMask0 |= FLD_MASK0_IFCCTESTONLY;
                ifcCTestOnly = value;
            }
        }


        private string ifcCTestOnly;


        private const uint FLD_MASK0_IFCCTESTONLY = 0x40;
        public static readonly AciPropertyMeta IfcCTestOnlyMeta = new AciPropertyMeta("IfcCTestOnly", "ifcCTestOnly", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 512, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Read-only in code: it is filled only by LoadFromXml and written back only under the All
        /// option. The allowed values are the six words listed in LcOwnMeta.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }


        private string lcOwn;


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});


        public string ModTs
        {
            get
            {
                return modTs;
            }
        }


        private string modTs;


        /// <summary>
        /// The pattern expects a year-month-day, 'T', hour:minute:second form, with optional
        /// three-digit fractions and an optional '+' offset. The word "never" is also listed as a
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});


        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }


        private string monPolDn;


        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Name feeds MakeRn, so it must be 1 to 16 characters from letters, digits, '-', '.', ':'
        /// and '_'. For example, "web-01" passes and "web 01" fails on the space.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }


        private string name;


        private const uint FLD_MASK0_NAME = 0x80;
        /// <summary>
        /// AccessType.Naming marks this as the property that MakeRn puts into "iecc-{name}".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// No validation: any string, including null, is stored and flagged dirty. The
        /// 256-character bound exists only in ObjDnMeta.
        /// </summary>
        public string ObjDn
        {
            get
            {
                return objDn;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_OBJDN;
                objDn = value;
            }
        }


        private string objDn;


        private const uint FLD_MASK0_OBJDN = 0x100;
        public static readonly AciPropertyMeta ObjDnMeta = new AciPropertyMeta("ObjDn", "objDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Accepts a comma-separated list of up to 14 tokens from the listed set, with no trailing
        /// comma. For example, "bit0,bit63" passes, and "bit0," fails because the $ anchor needs a
        /// final token or nothing after the last comma.
        /// </summary>
        [RegularExpression(@"^((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}$")]
        public string PropBmp64
        {
            get
            {
                return propBmp64;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropBmp64"});
                dirtyMask0 |= FLD_MASK0_PROPBMP64;
                propBmp64 = value;
            }
        }


        private string propBmp64;


        private const uint FLD_MASK0_PROPBMP64 = 0x200;
        public static readonly AciPropertyMeta PropBmp64Meta = new AciPropertyMeta("PropBmp64", "propBmp64", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3),){0,13}(defaultValue|nobit|bit32|bit16|bit4|bit0|bit5|bit1|bit63|bit2|bit64|bit31|bit15|bit3){0,1}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Same list shape as PropBmp64 but with up to 10 tokens drawn from bit0 through bit7,
        /// defaultValue and nobit. For example, "bit1,bit7" passes and "bit8" fails.
        /// </summary>
        [RegularExpression(@"^((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}$")]
        public string PropBmp8
        {
            get
            {
                return propBmp8;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropBmp8"});
                dirtyMask0 |= FLD_MASK0_PROPBMP8;
                propBmp8 = value;
            }
        }


        private string propBmp8;


        private const uint FLD_MASK0_PROPBMP8 = 0x400;
        public static readonly AciPropertyMeta PropBmp8Meta = new AciPropertyMeta("PropBmp8", "propBmp8", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7),){0,9}(defaultValue|nobit|bit0|bit4|bit1|bit5|bit2|bit6|bit3|bit7){0,1}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// The setter stores any string. The date pattern is held only in PropDateMeta and is not
        /// applied here.
        /// </summary>
        public string PropDate
        {
            get
            {
                return propDate;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROPDATE;
                propDate = value;
            }
        }


        private string propDate;


        private const uint FLD_MASK0_PROPDATE = 0x800;
        public static readonly AciPropertyMeta PropDateMeta = new AciPropertyMeta("PropDate", "propDate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Only one of the six words matches, with the whole value anchored. For example, "first"
        /// passes and "First" or "first,second" fails.
        /// </summary>
        [RegularExpression(@"^(defaultValue|first|generic|last|second|third)$")]
        public string PropEnum16
        {
            get
            {
                return propEnum16;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropEnum16" });
                dirtyMask0 |= FLD_MASK0_PROPENUM16;
                propEnum16 = value;
            }
        }


        private string propEnum16;


        private const uint FLD_MASK0_PROPENUM16 = 0x1000;
        public static readonly AciPropertyMeta PropEnum16Meta = new AciPropertyMeta("PropEnum16", "propEnum16", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "first", "generic", "last", "second", "third"}, new string[]{"0-4294967295"});


        [StringLength(512,MinimumLength=0)]
        public string PropString
        {
            get
            {
                return propString;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PropString"});
                dirtyMask0 |= FLD_MASK0_PROPSTRING;
                propString = value;
            }
        }


        private string propString;


        private const uint FLD_MASK0_PROPSTRING = 0x2000;
        public static readonly AciPropertyMeta PropStringMeta = new AciPropertyMeta("PropString", "propString", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0, 512, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Byte, uint and ulong setters accept every value of their type. Range errors can only
        /// arise when parsing XML text in LoadFromXml.
        /// </summary>
        public byte PropUByte
        {
            get
            {
                return propUByte;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROPUBYTE;
                propUByte = value;
            }
        }


        private byte propUByte;


        private const uint FLD_MASK0_PROPUBYTE = 0x4000;
        public static readonly AciPropertyMeta PropUByteMeta = new AciPropertyMeta("PropUByte", "propUByte", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});


        public uint PropUint32
        {
            get
            {
                return propUint32;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROPUINT32;
                propUint32 = value;
            }
        }


        private uint propUint32;


        private const uint FLD_MASK0_PROPUINT32 = 0x8000;
        public static readonly AciPropertyMeta PropUint32Meta = new AciPropertyMeta("PropUint32", "propUint32", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});


        public ulong PropUint64
        {
            get
            {
                return propUint64;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_PROPUINT64;
                propUint64 = value;
            }
        }


        private ulong propUint64;


        private const uint FLD_MASK0_PROPUINT64 = 0x10000;
        public static readonly AciPropertyMeta PropUint64Meta = new AciPropertyMeta("PropUint64", "propUint64", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[]{"0-4294967295"});


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Read-only and serialized only under the All option. If the loaded text failed to parse
        /// as a ushort, the raw text sits in xtraProperty under "Uid".
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }


        private ushort uid;


        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Ties the class together for generic code: the rn template "iecc-{name}", the related
        /// class names, the "admin" privilege and all twenty property metas in one array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyntheticIfcCTestObj", "syntheticIfcCTestObj", "iecc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SyntheticIfcCTestObj", "SyntheticRtToObj"}, new string[]{"admin"}, new[]{DescrMeta, DnMeta, IdMeta, IfcCTestOnlyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, ObjDnMeta, PropBmp64Meta, PropBmp8Meta, PropDateMeta, PropEnum16Meta, PropStringMeta, PropUByteMeta, PropUint32Meta, PropUint64Meta, RnMeta, StatusMeta, UidMeta});


        public static string[] AccessPrivilege = new string[]{"admin"};


        /// <summary>
        /// The union of bits 0x1 through 0x10000: the four low bits WriteXml tests directly plus
        /// the thirteen per-field masks.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FFFF;
        private static Dictionary<string, int> propertyIndex = null;


        /// <summary>
        /// Children added here are emitted by childWriteXml at the end of WriteXml, nested inside
        /// this element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses "syntheticIfcCTestObj" as the element name, the same tag that LoadFromXml's caller
        /// resolves through ClassFactory.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, @"syntheticIfcCTestObj", option);
        }


        /// <summary>
        /// Chooses which attributes to emit from the option. All writes every attribute. Any option
        /// other than Dirty writes every attribute except the ones gated on All. Dirty writes only
        /// those whose dirtyMask0 bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object produces no element at all, so its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0x1 of dirtyMask0 gates dn. No setter here sets it, so in Dirty mode dn appears
            // only after MarkDirty or some other code sets the bit.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1))
            {
                w.WriteAttributeString("dn", dn);
            }
            // When "Id" is in xtraProperty, the raw text is written by the loop below instead.
            // This keeps a single "id" attribute rather than two.
            if ((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_ID)) && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_IFCCTESTONLY))
            {
                w.WriteAttributeString("ifcCTestOnly", ifcCTestOnly);
            }
            // childAction, lcOwn, modTs, monPolDn and uid appear only under All, because this
            // class has no setters or dirty bits for them.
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
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OBJDN))
            {
                w.WriteAttributeString("objDn", objDn);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPBMP64))
            {
                w.WriteAttributeString("propBmp64", propBmp64);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPBMP8))
            {
                w.WriteAttributeString("propBmp8", propBmp8);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPDATE))
            {
                w.WriteAttributeString("propDate", propDate);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPENUM16))
            {
                w.WriteAttributeString("propEnum16", propEnum16);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPSTRING))
            {
                w.WriteAttributeString("propString", propString);
            }
            if ((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPUBYTE)) && !xtraProperty.ContainsKey("PropUByte"))
            {
                w.WriteAttributeString("propUByte", XmlConvert.ToString(propUByte));
            }
            if ((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPUINT32)) && !xtraProperty.ContainsKey("PropUint32"))
            {
                w.WriteAttributeString("propUint32", XmlConvert.ToString(propUint32));
            }
            if ((option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_PROPUINT64)) && !xtraProperty.ContainsKey("PropUint64"))
            {
                w.WriteAttributeString("propUint64", XmlConvert.ToString(propUint64));
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2))
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex tracks
                // square-bracket depth and removes everything up to the last '/' outside brackets.
                // For example, "uni/tn-a/iecc-x" gives "iecc-x", and "uni/rsto-[uni/tn-a]" gives
                // "rsto-[uni/tn-a]". A dn with no such '/' is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Bit 0x4 gates status in Dirty mode; like 0x1 and 0x2, no setter in this class sets
            // it.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Bit 0x8 gates every extra attribute as one group. Each key passes through
            // Utils.FirstCharLower because LoadFromXml stored it through Utils.FirstCharUpper.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8))
            {
                foreach (var xtraPropKey in xtraProperty.Keys)
                {
                w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }

            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Fills fields directly, bypassing setter validation and leaving dirtyMask0 unchanged. It
        /// then reads nested elements as children until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to attributes, because on an attribute
            // node it reports false. After the loop below, a self-closing tag could no longer be
            // told apart.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Attributes are visited in document order, so later cases see fields set by earlier
            // ones. The rn case depends on this.
            while (r.MoveToNextAttribute()) {
            // Any exception from a conversion, such as id="abc" (FormatException) or
            // propUByte="300" (OverflowException), falls to the catch. The field keeps its old
            // value there and the text is kept as an extra attribute.
            try {
switch (r.Name) {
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
case "ifcCTestOnly":
ifcCTestOnly = r.Value;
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
case "name":
name = r.Value;
break;
case "objDn":
objDn = r.Value;
break;
case "propBmp64":
propBmp64 = r.Value;
break;
case "propBmp8":
propBmp8 = r.Value;
break;
case "propDate":
propDate = r.Value;
break;
case "propEnum16":
propEnum16 = r.Value;
break;
case "propString":
propString = r.Value;
break;
case "propUByte":
// XmlConvert.ToByte accepts only 0 to 255 and throws outside that range, so the catch below keeps
// such text verbatim.
propUByte = XmlConvert.ToByte(r.Value);
break;
case "propUint32":
propUint32 = XmlConvert.ToUInt32(r.Value);
break;
case "propUint64":
propUint64 = XmlConvert.ToUInt64(r.Value);
break;
case "rn":
// Derives rn from dn only if dn was already read. For example, rn="" after dn="uni/tn-a/iecc-x"
// gives "iecc-x", but rn="" placed before the dn attribute stays empty.
rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
break;
case "status":
status = r.Value;
break;
case "uid":
uid = XmlConvert.ToUInt16(r.Value);
break;
default:
// Unknown attributes are stored under a key passed through Utils.FirstCharUpper. If that key is
// already present, Add throws and the catch overwrites the entry.
xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
break;
}
}
catch (Exception) {
    // The indexer inserts or overwrites, so this cannot fail on a duplicate key the way Add can.
    // The key form matches the ContainsKey checks in WriteXml, for example "Id" and "PropUint64".
    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
}

            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (empty) return;
            // Each Read moves past the last attribute or the previous child. The loop relies on
            // each child's LoadFromXml leaving the reader on that child's end tag, so the next
            // Read reaches a sibling or this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it is kept even if its own
                // loading throws partway.
                AciBase iChild = ClassFactory.CreateObject(r.Name);
                child.Add(iChild);
                iChild.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the rn from the Naming property. For example, name "web-01" gives "iecc-web-01",
        /// and a null name gives "iecc-" because String.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("iecc-{0}",name);
        }


        /// <summary>
        /// Returns the literal text "None" whatever the object's state; no field is read.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
