using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Consumer Interface Label Instance
    ///
    /// A consumer interface label (vzRsConsIf) is a reference to a consumer EPG label (vzConsLbl) that belongs to the context (e.g. the tenant). The syntax used is vzCPIf.
    /// The EPG can be configured both as a provider and as a consumer. Provider and consumer labeling are independent of each other. By default, the consumer/provider label is populated in the EPG.
    /// The consumer label must be configured separately if it was not autopopulated.
    /// Labels are used to control connectivity between organizational groupings.
    /// 
    /// Reference[After creating the subject and any desired filters within the contract, create the label. 
    /// Labels are used to define zones of control and to aggregate consumers. 
    /// For example, labeling EPGs as consumers and providers labels service contract relationships, consumers and subject filters.]
    /// </summary>
    public class FvRsConsIf : ManagedObject
    {
        public FvRsConsIf() : base() { }
        public FvRsConsIf(ManagedObject pMo) 
        {
            // The parent link is set first and then this object is added to the parent's children,
            // so it is reachable from both sides as soon as construction ends.
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // This sets every bit in FLD_MASK0 (0x3F): dn 0x1, rn 0x2, status 0x4, extra
            // properties 0x8, prio 0x10 and tnVzCPIfName 0x20. After this, a Dirty write sends all
            // six groups.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child Action
        /// </summary>
        protected internal string ChildAction { get { return (childAction); } }

        /// <summary>
        /// Dependency Information
        /// </summary>
        public string DeplInfo { get { return (deplInfo); } }

        /// <summary>
        /// Force Resolve
        /// </summary>
        public string ForceResolve { get { return (forceResolve); } }

        /// <summary>
        /// Owner Tag
        /// </summary>
        public string LcOwn { get { return (lcOwn); } }

        /// <summary>
        /// Modified Timestamp
        /// </summary>
        public string ModTs { get { return (modTs); } }

        /// <summary>
        /// Monitoring Policy Attachment
        /// </summary>
        public string MonPolDn { get { return (monPolDn); } }

        /// <summary>
        /// match priority
        /// </summary>
        [RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio { get { return (prio); } set { Validator.ValidateProperty(value, new ValidationContext(this){MemberName="Prio"}); dirtyMask0 |= FLD_MASK0_PRIO; prio = value; } }

        /// <summary>
        /// Resolved Relation Type
        /// </summary>
        public string RType { get { return (rType); } }

        /// <summary>
        /// Relation State
        /// </summary>
        public string State { get { return (state); } }

        /// <summary>
        /// None
        ///  
        /// Okay, if the state is foemd. If the state is unformed and the qualifier is None.
        ///  
        /// Missing Target, if the dstMo is not found within system database and need to be created. Usually a missing target results in a state of "unformed"
        ///  
        /// Invalid Target, if the dstMo is found in system database but failed the validation or all the underline child objects are not created properly.
        ///  
        /// Default Target, if the dstMo is to be resolved from policy, not found within system database and will be generated later.
        ///  
        /// Mismatched Target, if the dstMo is found in system database but the policy is pointing to a different dstMo. The policy target of this instance may be created in the future and will replace the current one. Or , the policy target of this instance may be created later and won't replace the current one.
        /// </summary>
        public string StateQual { get { return (stateQual); } }

        /// <summary>
        /// Target Class
        /// </summary>
        public string TCl { get { return (tCl); } }

        /// <summary>
        /// Target Context Dn
        /// </summary>
        public string TContextDn { get { return (tContextDn); } }

        /// <summary>
        /// Target dn
        /// </summary>
        public string TDn { get { return (tDn); } }

        /// <summary>
        /// Target rn
        /// </summary>
        public string TRn { get { return (tRn); } }

        /// <summary>
        /// Target Type
        /// </summary>
        public string TType { get { return (tType); } }

        /// <summary>
        /// Consumer Label
        /// 
        /// The name of a target consumer label (An EPG label) that belongs to the context and that the consumer EPG or subject is associated with. The syntax used is vzCPIf.
        /// Reference[After creating the subject and any desired filters within the contract, create the label. 
        /// Labels are used to define zones of control and to aggregate consumers. 
        /// For example, labeling EPGs as consumers and providers labels service contract relationships, consumers and subject filters.]
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVzCPIfName { get { return (tnVzCPIfName); } set { Validator.ValidateProperty(value, new ValidationContext(this){MemberName="TnVzCPIfName"}); dirtyMask0 |= FLD_MASK0_TNVZCPIFNAME; tnVzCPIfName = value; } }

	/// <summary>
	/// Unique ID assigned to the object which can be used for filter matches
	/// </summary>
        public ushort Uid { get { return (uid); } }

        #region INSTANCE METHODS ***************

        /// <summary>
        /// Adds a child object to the Contents
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsConsIf", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty bits writes nothing at all, not even an empty
            // element, so an unchanged child drops out of the parent's output entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("deplInfo", deplInfo);
            // Bit 0x1 is the dn bit. It is not a named constant here, but it falls inside
            // FLD_MASK0, so MarkDirty sets it. In All mode the attribute is always written, even
            // when dn is null.
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x1) == 0) { }
            else w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            // FLD_MASK0_PRIO is set by the Prio setter. Only a value assigned through
            // the setter, or MarkDirty, makes prio appear in Dirty output. Values read by
            // LoadFromXml do not set the bit.
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_PRIO) == 0) { }
            else w.WriteAttributeString("prio", prio);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // Bit 0x2 guards rn. When rn is empty but dn is set, the last path segment of dn is
            // sent instead, e.g. dn "uni/tn-a/ap-b/epg-c/rsconsIf-x" gives "rsconsIf-x". A dn with
            // no slash is sent whole.
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x2) == 0) { }
            else w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            // Bit 0x4 guards status. Status has no setter in this class, so its bit is set here
            // only through MarkDirty or by code outside this file.
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x4) == 0) { }
            else w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0_TNVZCPIFNAME) == 0) { }
            else w.WriteAttributeString("tnVzCPIfName", tnVzCPIfName);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Bit 0x8 guards the extra properties. Keys were stored with the first letter
            // upper-cased on load and are lowered again here, so an unknown attribute keeps its
            // original spelling, provided it began lower-case.
            if (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x8) == 0) { }
            else foreach (var key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            // Children are written after all attributes, because XmlWriter rejects attributes once
            // child content has started. The same option is passed down, so Dirty mode filters the
            // whole tree.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) // FvRsConsIf
        {
            // This must be read before the attribute loop. Once the reader has moved onto
            // attributes, IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
                    case "childAction": childAction = r.Value; break;
                    case "deplInfo": deplInfo = r.Value; break;
                    case "dn": dn = r.Value; break;
                    case "forceResolve": forceResolve = r.Value; break;
                    case "lcOwn": lcOwn = r.Value; break;
                    case "modTs": modTs = r.Value; break;
                    case "monPolDn": monPolDn = r.Value; break;
                    case "prio": prio = r.Value; break;
                    case "rType": rType = r.Value; break;
                    // rn falls back to the tail of dn only if dn came earlier in the attribute
                    // order. If dn appears later, an empty rn stays empty.
                    case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "state": state = r.Value; break;
                    case "stateQual": stateQual = r.Value; break;
                    case "status": status = r.Value; break;
                    case "tCl": tCl = r.Value; break;
                    case "tContextDn": tContextDn = r.Value; break;
                    case "tDn": tDn = r.Value; break;
                    case "tRn": tRn = r.Value; break;
                    case "tType": tType = r.Value; break;
                    case "tnVzCPIfName": tnVzCPIfName = r.Value; break;
                    // A uid outside 0..65535, or one that is not a number, throws here. The catch
                    // below then keeps the raw text as an extra property, and uid keeps its old
                    // value.
                    case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
                }
                catch
                {
                    // Any parse failure is recorded as an extra property rather than aborting the
                    // load. The catch is bare, so it also swallows failures unrelated to parsing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes or end tag. Reading further would consume
            // the parent's next sibling.
            if (isEmpty) return;

            // Each child element is created by its tag name and reads its own subtree. An
            // EndElement seen at this level is this object's own closing tag. Text, comments and
            // whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase oo = ClassFactory.CreateObject(r.Name);
                child.Add(oo);
                // The child is added to the list before it is loaded, so a child whose load throws
                // stays in the list, partly filled.
                oo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // The rn format matches Meta's "rsconsIf-{tnVzCPIfName}". If the name was never set,
            // the result is just "rsconsIf-".
            return String.Format("rsconsIf-{0}", tnVzCPIfName);
        }
        public string MakePDn()
        {
            return String.Format("None");
        }
        #endregion INSTANCE METHODS ***************

        #region Meta Information Property definition **********
        public static readonly AciPropertyMeta DeplInfoMeta = new AciPropertyMeta("DeplInfo", "deplInfo", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider),){0,4}(None|PCTag_Not_Allocated|Not_Associated_To_Context|No_Subjects|No_Matching_Provider){0,1}", new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "false", "no", "true", "yes"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new String[]{"defaultValue", "never"},  new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new String[]{"defaultValue", "level1", "level2", "level3", "unspecified"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "local", "mo", "service"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"default-target", "defaultValue", "mismatch-target", "none"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[]{},  new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"defaultValue", "unspecified", "vzCPIf"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[]{}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{"all", "defaultValue", "mo", "name"}, new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta TnVzCPIfNameMeta = new AciPropertyMeta("TnVzCPIfName", "tnVzCPIfName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new String[]{},  new String[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[]{}, new String[]{"0-4294967295"});
        #endregion Meta Information Property definition **********

        #region Static Class Info ************
        /// <summary>
        /// This lists the class names, the rn template, the access privileges and all property
        /// metas, including Dn, Rn and Status, which have no backing field in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsConsIf", "fvRsConsIf", "rsconsIf-{tnVzCPIfName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new String[]{"FaultCounts", "FaultInst", "HealthInst", "VzConsLbl", "VzConsSubjLbl"}, 
        new String[]{"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] { DeplInfoMeta, DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PrioMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzCPIfNameMeta, UidMeta });
        public static string[] AccessPrivilege = {"admin", "tenant-epg", "tenant-network-profile"};
        private string childAction;
        private string deplInfo;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string prio;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnVzCPIfName;
        private ushort uid;
        /// <summary>
        /// A new dirty bit must also be ORed into FLD_MASK0 and checked in WriteXml, or MarkDirty
        /// and Dirty output will ignore it.
        /// </summary>
        private const uint FLD_MASK0_PRIO = 0x10;
        private const uint FLD_MASK0_TNVZCPIFNAME = 0x20;
        /// <summary>
        /// This is the union of all six dirty bits, 0x1 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x3F;
        static Dictionary<string, int> propertyIndex;
        #endregion Static Class Info ************
    }
}
