/*
 * Models the fabricNodeCfgCont container, a managed object with the fixed relative name
 * "nodecfgcont" whose listed child classes include FabricNodeCfg. It has no naming property, so
 * its identity comes from the constant rn in Meta rather than from any field. LoadFromXml copies
 * recognised attributes into private fields, keeps unrecognised ones in xtraProperty, and
 * recursively loads nested elements as children created by ClassFactory. WriteXml writes the same
 * attributes back and then the children.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///The class represents a collection of managed object.
    ///</summary>
    public class FabricNodeCfgCont : ManagedObject
    {
        /// <summary>
        /// Set only by LoadFromXml; the class exposes getters but no setters.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        
        /// <summary>
        /// MarkDirty copies this mask, the low four bits, into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        #region    AciPropertyMetadata
        ///<Summary>
        ///Indicates whether the managed object can be accessed by users with read-write or read-only privileges
        ///</Summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Expects text shaped like YYYY-MM-DDThh:mm:ss, with optional milliseconds and an optional
        /// +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        #endregion MetaData

        #region    MOMeta
        /// <summary>
        /// The rn pattern has no placeholder, and the class defines no MakeRn. Joining MakePDn's
        /// "uni/fabric" with this rn gives uni/fabric/nodecfgcont, the parent path that
        /// FabricNodeCfg.MakePDn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeCfgCont", "fabricNodeCfgCont", "nodecfgcont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricNodeCfg", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

        #endregion MOMeta

        public FabricNodeCfgCont()
           {
           }

        /// <summary>
        /// The parent link is set first, then the object is added to the parent's collection.
        /// </summary>
        public FabricNodeCfgCont(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask value instead of merging into it.
            this.dirtyMask0 = FLD_MASK0;
        }

        #region Property

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        #endregion Property

        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNodeCfgCont", option);
        }


        /// <summary>
        /// Attributes are written only for WriteXmlOption.All. Dirty on an object that IsDirty
        /// calls clean writes nothing, and other options write an empty element plus its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", (childAction == null) ? null : childAction.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("dn", (dn == null) ? null : dn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", (lcOwn == null) ? null : lcOwn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", (modTs == null) ? null : modTs.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("monPolDn", (monPolDn == null) ? null : monPolDn.ToString());
                }
                if (option == WriteXmlOption.All)
                {
                    // Falls back to the last unbracketed segment of dn when rn is empty; for
                    // example, dn "uni/fabric/nodecfgcont" yields "nodecfgcont".
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ((rn == null) ? null : rn.ToString()));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", (status == null) ? null : status.ToString());
                }
            
			// Children are written inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
        }
		
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while the reader is still on the element, before it moves onto an
            // attribute node.
            var IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                    case "rn":
                        // Depends on dn having been read already; if rn comes first in the
                        // element, an empty value stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                        default:
                            // Unrecognised attributes go to xtraProperty under a name whose first
                            // character is upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // If anything in the switch throws, such as Add on a key that already exists,
                    // the value is written by indexer instead, overwriting any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading further would consume the parent's
            // nodes.
            if (IsEmptyElement){ return; }
            while (r.Read())
            {
            // End of Element
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            // Only element nodes become children; text, whitespace and other node types are
            // ignored.
            if (r.NodeType != XmlNodeType.Element) { continue; }
            AciBase t = ClassFactory.CreateObject(r.Name);
            this.child.Add(t);
            // Each child consumes its own subtree, leaving the reader at its end tag for this loop
            // to step past.
            t.LoadFromXml(r,Acihandle);
            }
        }
		
        public string MakePDn()
        {
                // Fixed parent path; combined with the "nodecfgcont" rn it forms this container's
                // full path.
                return string.Format("uni/fabric");
        }
    }
}
