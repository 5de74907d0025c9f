/*
 * Represents one relation object as a ManagedObject that round-trips through XML. LoadFromXml
 * copies known attributes into private fields, keeps unknown or unparsable ones in xtraProperty,
 * and builds child objects recursively through ClassFactory; WriteXml emits them back out. Only
 * TDn can be changed from code, and its setter raises bit 0x10 of dirtyMask0. WriteXml with
 * WriteXmlOption.Dirty reads those bits to pick which attributes to send, and MarkDirty raises all
 * of them at once. The static meta fields describe each attribute and the class itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
 {
    public class LeqptRsLsAttLink : ManagedObject
    {
        public LeqptRsLsAttLink()
            : base()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is registered
        /// with the parent, so pMo must not be null or the AddManagedObject call throws.
        /// </summary>
        public LeqptRsLsAttLink(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Properties
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string forceResolve;
        public string ForceResolve { get { return forceResolve; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string monPolDn;
        public string MonPolDn { get { return monPolDn; } }
        private string rType;
        public string RType { get { return rType; } }
        private string state;
        public string State { get { return state; } }
        private string stateQual;
        public string StateQual { get { return stateQual; } }
        private string tCl;
        public string TCl { get { return tCl; } }
        private string tDn;
        /// <summary>
        /// The only settable property; it raises bit 0x10 in dirtyMask0 before storing, and the
        /// Dirty branch of WriteXml tests that bit to decide whether to emit tDn.
        /// </summary>
        public string TDn { get { return tDn; } set { dirtyMask0 |= FLD_MASK0_TDN; tDn = value; } }
        private string tType;
        public string TType { get { return tType; } }
        /// <summary>
        /// Parsed as an unsigned 16-bit value; non-numeric text or a number above 65535 ends up in
        /// xtraProperty instead (see the catch in LoadFromXml).
        /// </summary>
        private ushort uid;
        public ushort Uid { get { return uid; } }

        #endregion

        #region Child classes helpers
        /// <summary>
        /// Appends to the child list that childWriteXml serializes after this object's attributes;
        /// unlike the pMo constructor, no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion

        /// <summary>
        /// Raises all five bits of FLD_MASK0 (0x1F): dn 0x1, rn 0x2, status 0x4, extra attributes
        /// 0x8 and tDn 0x10, so the next Dirty write emits every writable attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region write Object in XML format
        /// <summary>
        /// Uses the class's own element name; the overload below lets a caller write the same
        /// content under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "leqptRsLsAttLink", option);
        }

        /// <summary>
        /// WriteXmlOption.All writes every attribute, and Dirty writes only those whose bit is set
        /// in dirtyMask0. Any other option writes dn, rn, status, the extra attributes and tDn
        /// without checking bits. Children follow the attributes, then the element is closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement leaves no empty element behind, and the children
            // are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // The Dirty test inside the OR adds nothing to the left side but spells out that bit
            // 0x1 stands for dn.
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x1UL) != 0))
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
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x2UL) != 0))
            {
            // When rn is unset, it is derived from dn by deleting everything up to the last '/'
            // that sits outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) rejects a slash while any are open. Example: dn "a/b/rsLsAttLink" gives
            // "rsLsAttLink", and "a/x-[p/q]" gives "x-[p/q]".
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x4UL) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x10UL) != 0))
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // uid is skipped when xtraProperty has a "Uid" entry, which the catch in LoadFromXml
            // stores when the uid text cannot be parsed. This keeps the raw text and a parsed
            // value from both being written.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x8UL) != 0))
            {
                // Extra attributes are written with the first character of their key lowered,
                // mirroring the FirstCharUpper applied when they were read.
                foreach (var xtraAttr in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraAttr), xtraProperty[xtraAttr]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region read XML into Object
        /// <summary>
        /// The reader must be on the element itself. IsEmptyElement is captured before the
        /// attribute walk moves the reader onto attribute nodes, where it would report false.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception in a case is caught here, such as a FormatException or
                // OverflowException from XmlConvert.ToUInt16, or a repeated key in
                // xtraProperty.Add. The attribute is then kept as a raw string in xtraProperty,
                // overwriting any earlier entry under that key.
                try {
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
                            // The dn fallback works only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset and an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            tDn = r.Value;
                        break;
                        case "tType":
                            tType = r.Value;
                        break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty)
                return;
            // Each child element is created by name through ClassFactory and loads itself, while
            // text and other non-element nodes are skipped. A child with content consumes through
            // its own end tag, so the first EndElement seen here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #region Meta Information
        /// <summary>
        /// Covers bits 0x1 through 0x10, one for each attribute group the Dirty write path can
        /// emit.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {   
         "0-4294967295"});

        /// <summary>
        /// The pattern accepts year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {   
         "0-4294967295"});

        /// <summary>
        /// Status and TDn are the two ReadWrite properties; with dn, rn and the extras they make up
        /// the attributes the Dirty branch of WriteXml can emit.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricLooseNode", "unspecified" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {   
         "0-4294967295"});

        /// <summary>
        /// Must equal the bit that WriteXml tests for tDn (0x10) and stay inside FLD_MASK0, or a
        /// set TDn would never reach a Dirty write.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        public static string[] AccessPrivilege =  new string[] { "admin" };

        /// <summary>
        /// The third argument gives the relative name as the fixed text "rsLsAttLink" with no
        /// property placeholder, unlike a naming pattern such as "rslsNodeToIf-{[TDn]}".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptRsLsAttLink", "leqptRsLsAttLink", "rsLsAttLink", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta,UidMeta}); 
        #endregion
        #region fast lookup dictionary
        private static Dictionary<string,int> propertyIndex;
        #endregion


    }
}
