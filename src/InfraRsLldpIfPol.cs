/*
 * Models one relation object whose only property with a setter, TnLldpIfPolName, names a target
 * LLDP/CDP interface policy; every other attribute is read-only state filled in from XML.
 * LoadFromXml copies an element's attributes into the fields, keeps unknown or unparsable ones in
 * xtraProperty, and builds child objects through ClassFactory. WriteXml emits the element back:
 * the All option writes every attribute, while Dirty writes only the configurable ones whose bit
 * is set in dirtyMask0. The TnLldpIfPolName setter and MarkDirty set those bits, and the static
 * meta fields describe each property's type, access and allowed values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci
{
    ///<summary>
    ///
    ///    LLDP or CDP constants
    ///    
    ///</summary>
    public class InfraRsLldpIfPol : ManagedObject
    {
        /// <summary>
        /// childAction through uid mirror the XML attributes of the same names one to one; only
        /// LoadFromXml writes them, except tnLldpIfPolName, which its setter also writes.
        /// </summary>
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
        private string tnLldpIfPolName;
        /// <summary>
        /// Held as ushort, so only values 0 to 65535 can be kept here; larger or non-numeric uid
        /// text ends up in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Constructor for InfraRsLldpIfPol
        /// </summary>
        public InfraRsLldpIfPol()
        {
        }

        /// <summary>
        /// Constructor for InfraRsLldpIfPol
        /// </summary>
        public InfraRsLldpIfPol(ManagedObject pMo)
        {
            // pMo must not be null, since the next line calls a method on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Marks all five tracked fields dirty at once: 0x1F is the OR of the bits WriteXml
            // tests for dn (1), rn (2), status (4), extra properties (8) and tnLldpIfPolName
            // (0x10), so a later Dirty write emits each of them.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and this assembly; its value comes only from the
        /// childAction attribute during LoadFromXml.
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
        public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public string TRn
        {
            get
            {
                return tRn;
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
        /// Target LLDP/CDP policy where 0 and 64 characters are minimum and maximum string lengths, respectively.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnLldpIfPolName
        {
            get
            {
                return tnLldpIfPolName;
            }

            set
            {
                // Validation runs before anything changes: ValidateProperty checks the
                // RegularExpression attribute and throws ValidationException on a mismatch, so a
                // name with a space such as "pol 1", or one of 65 characters, leaves both the
                // field and the dirty bit untouched. RegularExpressionAttribute accepts null and
                // the empty string.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnLldpIfPolName" });
                // Bit 0x10 is OR'ed in, so a Dirty write includes tnLldpIfPolName while the other
                // dirty bits keep their values.
                dirtyMask0 |= FLD_MASK0_TNLLDPIFPOLNAME;
                tnLldpIfPolName = value;
            }
        }
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list LoadFromXml fills; the parent link of mo is not set
            // here.
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the class's XML element name; the overload below does all the writing.
            WriteXml(w, "infraRsLldpIfPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object that IsDirty reports as clean writes nothing, not even an
            // empty element, and its children are skipped too because the return comes before
            // childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // All-only attributes are read-only state from a load; they appear in a full write but
            // never with Dirty or any other option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dn, rn, status, tnLldpIfPolName and the extra properties share a different test: any
            // option other than Dirty writes them, and Dirty writes them only when their bit in
            // dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0u))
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
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0u))
            {
                // When rn is null or empty it is derived from dn: the regex tracks bracket depth
                // with a balancing group and strips everything up to the last slash at depth zero,
                // so "uni/infra/x/rslldpIfPol" gives "rslldpIfPol" and "a/b-[c/d]" gives
                // "b-[c/d]". If dn is empty too, rn is written as it is.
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
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0u))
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
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TNLLDPIFPOLNAME) != 0u))
            {
                w.WriteAttributeString("tnLldpIfPolName", tnLldpIfPolName);
            }
            // uid is skipped when xtraProperty holds a Uid key, which the loop below writes
            // instead; LoadFromXml puts raw uid text there when it cannot parse it, such as
            // "70000", which is above 65535.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 stands for every extra attribute together, so a Dirty write emits all of them
            // or none; names go back through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0u))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all its attributes, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element; it reads the attributes, then the child
        /// elements, and stops with r on the matching end tag. For an empty element it returns with
        /// r still on the last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now: once the reader moves onto an attribute it reports
            // false, so checking it after the loop would send an empty element into the child
            // loop.
            bool b = r.IsEmptyElement;
            // The handle is stored before any child is loaded, and the same Acihandle is passed
            // down to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attributes are assigned straight to their fields, bypassing the
                    // TnLldpIfPolName validation and leaving dirtyMask0 unchanged.
                    switch (r.Name)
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
                                // Derives rn from dn only when the dn attribute came earlier in
                                // the element; if rn precedes dn, an empty rn stays empty.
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
                        case "tnLldpIfPolName":
                            {
                                tnLldpIfPolName = r.Value;
                                break;
                            }
                        case "uid":
                            {
                                // XmlConvert.ToUInt16 throws for text that is not a number or lies
                                // outside 0 to 65535, and the catch below turns that value into an
                                // extra property.
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        default:
                            {
                                // Unknown attributes are kept under their name with the first
                                // letter raised by Utils.FirstCharUpper, so WriteXml can emit them
                                // again.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Any exception from the switch, whether a failed uid parse or a failed Add,
                    // lands here; the indexer assignment stores the raw text under the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's nodes.
            if (b)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag seen here is this element's own only because each child's
                // LoadFromXml stops at its own end tag before the loop reads again.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to build; the node joins child before it loads,
                // so it stays in the list even if its own load throws.
                AciBase node = ClassFactory.CreateObject(r.Name);
                child.Add(node);
                node.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // string.Format with no placeholders returns the text unchanged, so this always
            // returns "None".
            return string.Format("None");
        }

        /// <summary>
        /// The same two privilege names appear again in the Meta declaration below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs the .NET property name with its XML attribute name, its type,
        /// an access mode and, where given, a pattern or a list of named values; ForceResolve, for
        /// example, allows defaultValue, false, no, true and yes.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an optional
        /// three-digit fraction and an optional offset written with a plus sign; "never" and
        /// defaultValue are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Accepts a comma list of up to three of created, modified and deleted, such as
        /// "created,modified", and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","lldpIfPol","unspecified"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x200, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name"}, new string[] { "0-4294967295"});
        /// <summary>
        /// Same character set and 0 to 64 length as the RegularExpression on TnLldpIfPolName, but
        /// without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnLldpIfPolNameMeta = new AciPropertyMeta("TnLldpIfPolName", "tnLldpIfPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Class metadata: the element name infraRsLldpIfPol, the fixed rn rslldpIfPol with no
        /// naming property in it, InputOutput access, three class names and the property metas in
        /// ordinal order of their XML names, the same order WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsLldpIfPol", "infraRsLldpIfPol", "rslldpIfPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLldpIfPolNameMeta, UidMeta });

        /// <summary>
        /// The only named mask bit; dn, rn, status and the extras use the literals 1, 2, 4 and 8 in
        /// WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TNLLDPIFPOLNAME = 0x10u;
        /// <summary>
        /// All five bits from 0x1 to 0x10 together; MarkDirty assigns it whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;
    }
}
