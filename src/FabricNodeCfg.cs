/*
 * Models one fabricNodeCfg managed object. Its relative name is "node-" plus its id, and its
 * parent path is fixed at uni/fabric/nodecfgcont. LoadFromXml fills the private fields from the
 * attributes of an XML element, then builds a child object for each nested element through
 * ClassFactory, so one call reads a whole subtree. WriteXml goes the other way: it writes the
 * fields as attributes when every field is requested, then lets childWriteXml write the children.
 * The static descriptors record each attribute and the child class names this object may hold.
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
    public class FabricNodeCfg : ManagedObject
    {
        /// <summary>
        /// Holds raw attribute text read by LoadFromXml. The class has no setters, so this field
        /// and the ones below change only when XML is loaded.
        /// </summary>
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        
        /// <summary>
        /// Sets the low four bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;

        #region    AciPropertyMetadata
        ///<Summary>
        ///Indicates whether the managed object can be accessed by users with read-write or read-only privileges
        ///</Summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Naming property: its value fills the {id} slot of the "node-{id}" rn pattern in Meta and
        /// of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16000" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes text shaped like YYYY-MM-DDThh:mm:ss, with optional three-digit
        /// fractional seconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        #endregion MetaData

        #region    MOMeta
        /// <summary>
        /// Names the child classes this object may hold and the descriptors of all seven
        /// attributes; the rn pattern matches the text MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeCfg", "fabricNodeCfg", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FabricRsCtrlrPolGroup", "FabricRsInterfacePolProfile", "FabricRsModulePolProfile", "FabricRsNodeGroup", "FabricRsNodePolGroup", "FabricRsPodPolGroup", "FabricRsProtGrp", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta });

        #endregion MOMeta

        public FabricNodeCfg()
           {
           }

        /// <summary>
        /// Links the new object to its parent before registering it in the parent's collection, so
        /// the parent link already exists when the parent receives it.
        /// </summary>
        public FabricNodeCfg(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits already in dirtyMask0 outside this mask are
            // cleared.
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

        public string Id
        {
            get
            {
                return this.id;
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
            WriteXml(w, "fabricNodeCfg", option);
        }


        /// <summary>
        /// Only WriteXmlOption.All emits attributes. Dirty writes nothing when IsDirty reports
        /// false, and any other option writes a bare element followed by the children.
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
                    w.WriteAttributeString("id", (id == null) ? null : id.ToString());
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
                    // When rn is empty but dn is set, rn is taken from dn. The regex strips the
                    // longest prefix that ends in a slash at bracket depth zero, so
                    // "uni/fabric/nodecfgcont/node-101" gives "node-101", and a slash inside [..]
                    // is never used as a split point.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ((rn == null) ? null : rn.ToString()));
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", (status == null) ? null : status.ToString());
                }
            
			// Children are nested inside this element, so they are written before the end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
        }
		
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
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
                    case "id":
                        this.id = r.Value;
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
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element; otherwise an empty rn is kept as given.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                        default:
                            // Unrecognised attributes are kept under their name with the first
                            // character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Any exception while handling an attribute lands here, for example Add
                    // failing on a repeated key. The value is then stored by indexer, so the
                    // latest value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (IsEmptyElement){ return; }
            while (r.Read())
            {
            // End of Element
            if (r.NodeType == XmlNodeType.EndElement) { return; }
            // Text, whitespace and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) { continue; }
            AciBase t = ClassFactory.CreateObject(r.Name);
            this.child.Add(t);
            // The child reads its own subtree up to its end tag, so the next Read here moves on to
            // the following sibling or to this element's end tag.
            t.LoadFromXml(r,Acihandle);
            }
        }
		
        public override string MakeRn()
        {
                // With id "101" this gives "node-101"; a null id gives "node-".
                return string.Format("node-{0}", id);
        }

        public string MakePDn()
        {
                // Returns the same parent path whatever this object's fields hold.
                return string.Format("uni/fabric/nodecfgcont");
        }
    }
}
