/*
 * Holds one object whose fields have only getters. It is identified by two node ids and read from
 * and written to XML elements named fabricProtLinkCont. LoadFromXml fills the private fields from
 * attributes, puts unknown attributes into xtraProperty and builds nested children recursively
 * through ClassFactory. WriteXml writes the same attributes back and hands the child list to
 * childWriteXml. MakeRn joins nodeAId and nodeBId into the relative name. The static metadata at
 * the end describes each property and the class for the shared base type.
 */
using System;
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricProtLinkCont : ManagedObject
    {    
        /// <summary>
        /// Four low bits set; MarkDirty copies the whole mask. Declared new, so it hides the base
        /// constant, and code in the base type still sees its own value.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfu;
        				
        new static public string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Leaves every field null; they get values only through LoadFromXml.
        /// </summary>
        public FabricProtLinkCont() { /* default dummy constructor */ }
        /// <summary>
        /// Links both ways: the parent is recorded here and this object joins the parent's
        /// children. The naming fields stay null, so MakeRn yields "plnkcnt--" until they are
        /// loaded.
        /// </summary>
        public FabricProtLinkCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
//  Mark the property as dirty 
 
        public override void MarkDirty() {
            // Assigns rather than ORs, so after the call all four bits are marked dirty.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string nodeAId;
        public string NodeAId { get { return nodeAId; } }
        private string nodeBId;
        public string NodeBId { get { return nodeBId; } }

        /// <summary>
        /// Appends to child without recording this object as the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "fabricProtLinkCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that is not dirty writes nothing, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty() )
                return;

            w.WriteStartElement(localName);
            // Attributes are written only for All; any other option that passes the check above
            // gives a bare element that holds just the children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nodeAId", nodeAId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nodeBId", nodeBId);
            }
            if ((option == WriteXmlOption.All)) {
                // With rn empty and dn set, removes everything up to the last slash that lies
                // outside square brackets. For example, dn "topology/pod-1/plnkcnt-101-102" gives
                // "plnkcnt-101-102". If dn has no such slash, nothing matches and dn is written
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving onto attributes, because on an attribute node IsEmptyElement no
            // longer reports on the element.
            Boolean isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {                       
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "nodeAId": nodeAId = r.Value; break;
                        case "nodeBId": nodeBId = r.Value; break;
                        // Depends on attribute order: dn is used only if its attribute came first;
                        // otherwise dn is still null and the empty value is kept.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // If anything in the switch throws, including the Add above, the value is
                    // stored through the indexer under the same key, so one bad attribute does not
                    // end the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so the method stops with the reader on
            // its last attribute.
            if (isEmpty) return;

            // Skips non-element nodes and stops at this element's end tag. That works only if each
            // child's LoadFromXml leaves the reader on that child's own end, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _childMo = ClassFactory.CreateObject(r.Name);
                child.Add(_childMo);
                _childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For nodeAId "101" and nodeBId "102" this gives "plnkcnt-101-102"; a null id formats
            // as empty text.
            return string.Format("plnkcnt-{0}-{1}", nodeAId, nodeBId);
        }

        public string MakePDn()
        {
            // A fixed string, independent of any field.
            return string.Format("topology");
        }
    

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// The pattern describes a four-digit year, month and day, a T, then hours:minutes:seconds,
    /// with an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// One of the two Naming properties that both MakeRn and the name pattern in Meta use; its
    /// range string is "1-16000".
    /// </summary>
    public static readonly AciPropertyMeta NodeAIdMeta = new AciPropertyMeta("NodeAId", "nodeAId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[]{"defaultValue"}, new string[]{"1-16000"});
	    
    public static readonly AciPropertyMeta NodeBIdMeta = new AciPropertyMeta("NodeBId", "nodeBId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[]{"defaultValue"}, new string[]{"1-16000"});
	    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// Allows up to three of created, modified or deleted joined by commas, such as
    /// "created,modified"; an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The name pattern "plnkcnt-{nodeAId}-{nodeBId}" has to match what MakeRn builds. Declared
    /// new, so it hides the base Meta.
    /// </summary>
    new static public readonly AciMoMeta Meta = new AciMoMeta("FabricProtLinkCont", "fabricProtLinkCont", "plnkcnt-{nodeAId}-{nodeBId}", _VersionMeta.Version102j, 
                                                      AciMoMeta.AccessType.OutputOnly, new string[] { "SelbeRiaxtLinkCont", "FabricProtLink" }, new string[] { "admin" }, new AciPropertyMeta[] 
                                                      { DnMeta, LcOwnMeta, ModTsMeta, NodeAIdMeta, NodeBIdMeta, RnMeta, StatusMeta });
	    
    }

}
