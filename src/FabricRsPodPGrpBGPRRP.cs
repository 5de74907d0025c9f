/*
 * Represents one fabricRsPodPGrpBGPRRP object and converts it between XML and fields. LoadFromXml
 * copies each known attribute into a field, keeps unknown or unparsable ones in xtraProperty and
 * recursively loads nested elements as children. WriteXml emits the attributes in a fixed order
 * and then the children. TnBgpInstPolName is the only property a caller can set. Its setter
 * validates the value and marks bit 0x10 of dirtyMask0, which together with MarkDirty decides
 * which attributes a Dirty write carries. Static metadata at the end lists every property with its
 * access type, plus the class's privileges.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Unlike FabricRsPodPGrp, tDn here is read-only, and dirty bit 0x10 belongs to
    /// tnBgpInstPolName instead.
    /// </summary>
    public class FabricRsPodPGrpBGPRRP: ManagedObject
    {
        #region Private Members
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
        private string tnBgpInstPolName;
        private ushort uid;

        /// <summary>
        /// Bit 0x10 of dirtyMask0. The remaining bits of FLD_MASK0 are read directly by WriteXml:
        /// 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNBGPINSTPOLNAME = 0x10;
        /// <summary>
        /// 0x1F is 0x1, 0x2, 0x4, 0x8 and 0x10 combined, every bit that a Dirty write checks.
        /// </summary>
        private const uint FLD_MASK0 =
            0x1F;

        /// <summary>
        /// Single entry mapping fabricSetupP to 0.
        /// </summary>
        private static Dictionary<string, int> parentIndex = new Dictionary<string, int>(1)
        {
            { "fabricSetupP", 0 },
        };

        #endregion
        #region Constructors
        public FabricRsPodPGrpBGPRRP()
        {
        }
        /// <summary>
        /// Sets the parent first and then adds this object to pMo, so the parent link exists by the
        /// time pMo receives it. pMo must not be null.
        /// </summary>
        public FabricRsPodPGrpBGPRRP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion
        #region public Members

        /// <summary>
        /// Overwrites dirtyMask0, so all five tracked attributes go out on the next Dirty write,
        /// whether they changed or not.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TContextDn { get { return tContextDn; } }
        public string TDn { get { return tDn; } }
        public string TRn { get { return tRn; } }
        public string TType { get { return tType; } }
        /// <summary>
        /// The anchored pattern allows 0 to 64 letters, digits, hyphens, dots, colons and
        /// underscores: bgp-pol_1 passes, while a name with a space or 65 characters fails.
        /// RegularExpressionAttribute lets null and the empty string pass. On a mismatch,
        /// Validator.ValidateProperty throws ValidationException before the dirty bit or field
        /// changes, so a rejected value leaves the object as it was. An accepted value sets bit
        /// 0x10 even if unchanged.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnBgpInstPolName { get { return tnBgpInstPolName; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName="TnBgpInstPolName"}); dirtyMask0 |= FLD_MASK0_TNBGPINSTPOLNAME; tnBgpInstPolName = value; } }
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Only appends to the child collection; the constructor taking a parent is the path that
        /// also links parent and child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates to the overload below with the element name fabricRsPodPGrpBGPRRP.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRsPodPGrpBGPRRP", option);
        } 

        /// <summary>
        /// Under All every attribute is written. Under any other option except Dirty, only dn, rn,
        /// status, tnBgpInstPolName and the extra properties are written. Under Dirty, only those
        /// whose bit in dirtyMask0 is set are written. If IsDirty is false, a Dirty call returns
        /// before the start element, so the object and its children are omitted entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
                w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                // An empty rn is rebuilt from dn. The balancing groups track [ and ] depth, and
                // the match must end at a / where depth is zero; greed makes it the last such
                // slash. With dn x/y[p/q]/z the result is z.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // tContextDn, tDn and tRn are read-only here and go out only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Sent in Dirty mode only after the setter or MarkDirty has set bit 0x10.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNBGPINSTPOLNAME) != 0)
            {
                w.WriteAttributeString("tnBgpInstPolName", this.tnBgpInstPolName);
            }
            // When xtraProperty already has a Uid key, the typed field is not written; the
            // extra-property loop below emits that entry instead, keeping uid to one attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties share bit 0x8, so in Dirty mode either all of them are written or
            // none.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (var kvp in this.xtraProperty)
                    w.WriteAttributeString(Utils.FirstCharLower(kvp.Key), kvp.Value);
            }
            // Written after the attributes, as XmlWriter requires attributes before any element
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute node
            // and IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;
            
            // The handle is stored before any field is read and is passed on unchanged to every
            // child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Assigns fields directly and bypasses the validating setter, so a loaded
                    // tnBgpInstPolName is not checked against the pattern and no dirty bit is set.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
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
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Same dn-based fallback as WriteXml. It relies on dn having been read
                            // already, so if rn comes before dn in the element, an empty rn stays
                            // empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnBgpInstPolName":
                            tnBgpInstPolName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text such as abc or for 65536 and
                            // above, sending control to the catch with uid unchanged.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attribute names become xtraProperty keys via
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Catches every exception from the switch and stores the raw value by indexer
                    // instead, replacing any entry with that key, so one bad attribute never stops
                    // the rest from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag; without this return, Read would move
            // into the parent's remaining nodes.
            if (emptyElement) 
                return;
            while (r.Read())
            {
                // Nested objects read through their own end tags, so this EndElement belongs to
                // this object; returning leaves the reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory chooses the class from the element name, and the new child is
                // attached before its own attributes and children are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Eight roles, the same list handed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows up to three of created, modified and deleted separated by commas,
        /// such as modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// The TCl values here name bgpInstPol, where FabricRsPodPGrp lists fabricPodPGrp.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bgpInstPol", "defaultValue", "unspecified"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Same character set and 64-character limit as the attribute on TnBgpInstPolName, written
        /// without ^ and $.
        /// </summary>
        public static readonly AciPropertyMeta TnBgpInstPolNameMeta = new AciPropertyMeta("TnBgpInstPolName", "tnBgpInstPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });


        /// <summary>
        /// Collects the 17 property entries in order. Status and TnBgpInstPolName are the only
        /// ReadWrite entries, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPodPGrpBGPRRP", "fabricRsPodPGrpBGPRRP", "rspodPGrpBGPRRP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnBgpInstPolNameMeta, UidMeta });

        #endregion
    }
}
