/*
 * Represents a read-only relation object whose relative name is built from its target dn. tDn is
 * set only by the three-argument constructor or by LoadFromXml. LoadFromXml fills the private
 * fields from attributes, keeps unknown ones in xtraProperty and builds child objects through
 * ClassFactory. WriteXml writes attributes back only with WriteXmlOption.All. No property has a
 * setter, so dirtyMask0 changes only through MarkDirty, and a Dirty write emits the element with
 * its children but no attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
 {
    public class LeqptRsLsNodeToIf : ManagedObject
    {
        public LeqptRsLsNodeToIf()
            : base()
        {
        }

        /// <summary>
        /// Registers both directions of the parent link; pMo must not be null or the
        /// AddManagedObject call throws.
        /// </summary>
        public LeqptRsLsNodeToIf(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores tDn straight into the field after linking, so no dirty bit is raised; MakeRn
        /// depends on this value being present.
        /// </summary>
        public LeqptRsLsNodeToIf(ManagedObject pMo, string tDn)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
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
        /// No setter: apart from LoadFromXml, the three-argument constructor is the only way to
        /// give the object its naming target.
        /// </summary>
        public string TDn { get { return tDn; } }
        private string tSKey;
        public string TSKey { get { return tSKey; } }
        private string tType;
        public string TType { get { return tType; } }

        #endregion

        #region Child classes helpers
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion

        /// <summary>
        /// Raises bits 0x1 to 0x8; WriteXml in this class tests no individual bit of dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region write Object in XML format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "leqptRsLsNodeToIf", option);
        }

        /// <summary>
        /// Every attribute is gated on WriteXmlOption.All. With Dirty, the element is skipped
        /// unless IsDirty holds; otherwise, as with any option besides All, it is written with only
        /// its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written only under All here, whereas the attachment-link class also sends
                // it in Dirty writes.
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
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All)
            {
            // Falls back to the last dn segment outside brackets when rn is unset. For dn
            // "a/rslsNodeToIf-[b/c]", the slashes inside the brackets are not eligible, so rn
            // becomes "rslsNodeToIf-[b/c]", which matches MakeRn for tDn "b/c".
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            // This class has no xtraProperty loop, so attributes captured as extras on read are
            // not written back out.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region read XML into Object
        /// <summary>
        /// The reader must be on the element itself, since IsEmptyElement is captured before
        /// MoveToNextAttribute leaves the element node.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The only throwing call visible in the cases is xtraProperty.Add on a repeated
                // unknown name; the catch keeps the last value by assigning through the indexer.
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
                        case "rType":
                            rType = r.Value;
                        break;
                        case "rn":
                            // The dn fallback needs the dn attribute to appear before rn in the
                            // element; otherwise an empty rn stays empty.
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
                        case "tSKey":
                            tSKey = r.Value;
                        break;
                        case "tType":
                            tType = r.Value;
                        break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmpty)
                return;
            // Each child element is created by name through ClassFactory and loads itself
            // recursively. A child with content consumes through its own end tag, so the first
            // EndElement seen here closes this element.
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
        /// Wraps tDn in brackets after a fixed prefix: tDn "a/b-[c]" gives
        /// "rslsNodeToIf-[a/b-[c]]". A null tDn gives "rslsNodeToIf-[]" because string.Format
        /// writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rslsNodeToIf-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #region Meta Information
        /// <summary>
        /// Four bits (0xF) and no tDn bit, since tDn has no setter that could raise one.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cnwAggrIf", "cnwPhysIf", "defaultValue", "l1EthIf", "l1PhysIf", "pcAggrIf", "unspecified" }, new string[] {   
         "0-4294967295"});

        /// <summary>
        /// Naming access matches tDn's use inside MakeRn and the {[TDn]} placeholder in the rn
        /// pattern of Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] {   
         "0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {   
         "0-4294967295"});

        public static string[] AccessPrivilege =  new string[] { "admin" };

        /// <summary>
        /// The rn pattern "rslsNodeToIf-{[TDn]}" mirrors the format in MakeRn, so a change to one
        /// needs the same change in the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LeqptRsLsNodeToIf", "leqptRsLsNodeToIf", "rslsNodeToIf-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {   }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta,TTypeMeta}); 
        #endregion
        #region fast lookup dictionary
        private static Dictionary<string,int> propertyIndex;
        #endregion


    }
}
