/*
 * Holds one relation object with a fixed relative name and moves it to and from XML. LoadFromXml
 * fills the private fields from the element's attributes, keeps unknown or unparsable attributes
 * in xtraProperty, and builds child objects through ClassFactory. WriteXml writes every attribute
 * for WriteXmlOption.All; in Dirty mode it writes only dn, rn, status, the extra properties and
 * tnMaintMaintPName, as dirtyMask0 allows. tnMaintMaintPName is the only property with a setter,
 * and that setter checks the value against its pattern before marking it dirty, while loading from
 * XML bypasses both steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
    using Response = Dictionary<string, string>;
    /// <summary>
    /// Scheduler attachment point of a maintenance profile
    /// </summary>
    public class MaintRsMgrpp : ManagedObject
    {
        /// <summary>
        /// Backing fields filled only by LoadFromXml, except tnMaintMaintPName, which also has a
        /// validating setter.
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
        private string tnMaintMaintPName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so non-numeric text or a value above 65535 never lands
        /// here; LoadFromXml keeps that raw text in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Holds the same two privilege names as the list passed to Meta below, but as a separate
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin", "fabric-protocol-util" };
        /// <summary>
        /// Property metas follow the same positional layout in each case; only Status and
        /// TnMaintMaintPName are ReadWrite, and everything else, tDn included, is ReadOnly, with no
        /// property marked Naming.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "maintMaintP", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// TRn is given 512 as its second limit, where the other DN-like properties here have 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 64 characters from letters, digits, hyphen, dot, colon and
        /// underscore; the anchored form on the TnMaintMaintPName property is what the setter
        /// actually enforces.
        /// </summary>
        public static readonly AciPropertyMeta TnMaintMaintPNameMeta = new AciPropertyMeta("TnMaintMaintPName", "tnMaintMaintPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template is the fixed text "rsmgrpp", with no property slot; Meta also lists
        /// three class names and all seventeen property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsMgrpp", "maintRsMgrpp", "rsmgrpp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-protocol-util" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMaintMaintPNameMeta, UidMeta });

        /// <summary>
        /// Sets nothing beyond the base constructor, so the object has no parent until one is set
        /// elsewhere.
        /// </summary>
        public MaintRsMgrpp() : base()
        {
        }

        /// <summary>
        /// Constructor for MaintRsMgrpp
        /// </summary>
        /// <param name="pMo">Parent MO.</param>
        /// <example>MaintRsMgrpp obj = new MaintRsMgrpp(parent_mo);</example>
        public MaintRsMgrpp(ManagedObject pMo) : base()
        {
            // The parent link is set first, and then the parent registers this object; a null pMo
            // fails at the latest on the AddManagedObject call. No constructor here takes a naming
            // value, so tnMaintMaintPName is set afterwards through its property.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the mask with all five tracked bits (0x1F: dn, rn, status, extra properties,
        /// tnMaintMaintPName), so the next Dirty write emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string  ChildAction
        {
            get {
                return this.childAction;
            }
        }

        public string ForceResolve
        {
            get {
                return this.forceResolve;
            }
        }

        public string LcOwn
        {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get {
                return this.monPolDn;
            }
        }

        public string RType
        {
            get {
                return this.rType;
            }
        }

        public string State
        {
            get {
                return this.state;
            }
        }

        public string StateQual
        {
            get {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get {
                return this.tCl;
            }
        }

        public string TContextDn
        {
            get {
                return this.tContextDn;
            }
        }

        /// <summary>
        /// Read-only in this class; tDn is set only from the tDn attribute in LoadFromXml.
        /// </summary>
        public string TDn
        {
            get {
                return this.tDn;
            }
        }

        public string TRn
        {
            get {
                return this.tRn;
            }
        }

        public string TType
        {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// Bit 4 flags tnMaintMaintPName here; it is part of FLD_MASK0 and is tested in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TNMAINTMAINTPNAME = 1U << 4;
        /// <summary>
        /// Validator checks this attribute in the setter; RegularExpressionAttribute accepts null
        /// and empty values, and ^ and $ require the whole value to match, so "maint-1" passes
        /// while "maint 1" or a 65-character name throws ValidationException.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMaintMaintPName
        {
            get {
                return this.tnMaintMaintPName;
            }
            set {
                // Validation runs first, so a rejected value throws before the mask or the field
                // changes, and the old value stays.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnMaintMaintPName" });
                // The bit is set even when the new value equals the old one.
                dirtyMask0 |= FLD_MASK0_TNMAINTMAINTPNAME;
                this.tnMaintMaintPName = value;
            }
        }

        public ushort Uid
        {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Bits 0 to 4, value 31; the new modifier hides the base constant, so MarkDirty in this
        /// class uses this set.
        /// </summary>
        new private const uint FLD_MASK0 = 1U << 0 | 1U << 1 | 1U << 2 | 1U << 4 | 1U << 3;

        /// <summary>
        /// Add child(s) to MaintRsMgrpp.
        /// </summary>
        /// <param name="mo">Object to be added.</param>
        /// <returns>None.</returns>
        /// <example>
        /// MaintRsMgrpp.AddChild();
        /// </example>
        public void AddChild(ManagedObject mo)
        {
            // Appends straight to the child list, with no parent link and no duplicate check,
            // unlike the pMo constructor.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's XML name, the same one that Meta lists.
            WriteXml(w, "maintRsMgrpp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element, so
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            switch (option)
            {
                // Read-only attributes are written only for All; the gated ones are written for
                // every option except Dirty, where their mask bit decides.
                case WriteXmlOption.All:
                    w.WriteAttributeString("childAction", childAction);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("forceResolve", forceResolve);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("lcOwn", lcOwn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("modTs", modTs);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("monPolDn", monPolDn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("rType", rType);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0)
            {
                // When rn is empty but dn is set, rn is cut from dn after the last slash that is
                // not inside square brackets. For example, dn "topology/pod-1/node-101/rsmgrpp"
                // yields "rsmgrpp", and in "uni/fabric/maintgrp-[a/b]/rsmgrpp" the bracketed slash
                // is ignored, which also yields "rsmgrpp"; a dn with no such slash comes back
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("state", state);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("stateQual", stateQual);
                    break;
                default:
                    break;
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tCl", tCl);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tContextDn", tContextDn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    // tDn is read-only here, so it is written only for All and never in Dirty
                    // mode.
                    w.WriteAttributeString("tDn", tDn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tRn", tRn);
                    break;
                default:
                    break;
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    w.WriteAttributeString("tType", tType);
                    break;
                default:
                    break;
            }
            // In Dirty mode only its own bit 4 lets tnMaintMaintPName through; every other option
            // writes it.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TNMAINTMAINTPNAME) != 0)
            {
                w.WriteAttributeString("tnMaintMaintPName", tnMaintMaintPName);
            }
            switch (option)
            {
                case WriteXmlOption.All:
                    // uid is skipped when xtraProperty holds a raw "Uid" entry left by a failed
                    // parse; the loop below writes that text instead, so the attribute appears
                    // once.
                    if (!xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
                    break;
                default:
                    break;
            }
            // All extra properties share bit 3; each key is turned back into attribute form with
            // Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before it closes, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false on an
            // attribute node; without it, an empty element would fall into the child loop and read
            // nodes that follow it.
            bool isempty = r.IsEmptyElement;
            // The handle is stored before parsing and is passed on to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Same dn-to-rn derivation as in WriteXml, but dn is only known if the
                            // dn attribute appeared earlier in the element; otherwise an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnMaintMaintPName":
                            // Assigned to the field rather than the property, so loaded values
                            // skip the pattern check and leave dirtyMask0 unchanged.
                            this.tnMaintMaintPName = r.Value;
                            break;
                        case "uid":
                            // Non-numeric or out-of-range text, such as "70000", throws here, and
                            // the catch below keeps the raw value.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored under the name given by
                            // Utils.FirstCharUpper; if Add throws, for instance on a repeated key,
                            // the catch stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Whenever assigning an attribute throws, its raw text is kept here under the
                    // upper-cased name, and a later value overwrites an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isempty)
            {
                return;
            }
            // Reads nodes until this element's end tag, skipping text, comments and other
            // non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase obj;
                // The element name chooses the class, and the child joins the list before it
                // loads; a child that reads as this method does stops at its own end tag, so this
                // loop next sees a sibling or this element's end.
                obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the literal text "None" whatever the object holds.
            return string.Format("None");
        }
    }
}
