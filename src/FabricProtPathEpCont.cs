/*
 * Holds one object whose fields have only getters. It is identified by two node ids and carries a
 * monPolDn attribute, and it is read and written as a fabricProtPathEpCont XML element.
 * LoadFromXml maps attributes to fields, keeps unknown ones in xtraProperty and recursively loads
 * nested children created by ClassFactory. WriteXml reverses this, writing attributes first and
 * then children through childWriteXml. MakeRn forms the "protpaths-" name from the two ids, and
 * the static metadata closing the class lists each property's type, access and allowed values.
 */
using System;
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricProtPathEpCont : ManagedObject
    {    
        /// <summary>
        /// Four low bits set; MarkDirty copies it. It hides the base constant, which base-type code
        /// keeps using.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfu;
        				
        new static public string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Creates an object whose fields are all null; LoadFromXml fills them.
        /// </summary>
        public FabricProtPathEpCont() { /* default dummy constructor */ }
        /// <summary>
        /// Sets the parent, then adds this object to the parent's children. The ids are still null,
        /// so MakeRn yields "protpaths--".
        /// </summary>
        public FabricProtPathEpCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
//  Mark the property as dirty 
 
        public override void MarkDirty() {
            // Assigns the whole mask instead of combining it with the current bits.
            dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string monPolDn;
        public string MonPolDn { get { return monPolDn; } }
        private string nodeAId;
        public string NodeAId { get { return nodeAId; } }
        private string nodeBId;
        public string NodeBId { get { return nodeBId; } }

        /// <summary>
        /// Appends only; the added object's parent is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "fabricProtPathEpCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When writing only dirty objects, a clean one produces no element and no children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty() )
                return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by All; other options that pass the check above write
            // only the element and its children.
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nodeAId", nodeAId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nodeBId", nodeBId);
            }
            if ((option == WriteXmlOption.All)) {
                // With no rn, strips dn up to its last slash outside square brackets. For example,
                // "topology/pod-1/protpaths-101-102" gives "protpaths-101-102". Without such a
                // slash, dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }

            // Must come before WriteEndElement so that children nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element; after moving to an attribute,
            // IsEmptyElement no longer applies to it.
            Boolean isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {                       
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "nodeAId": nodeAId = r.Value; break;
                        case "nodeBId": nodeBId = r.Value; break;
                        // Uses dn only if the dn attribute was read first; otherwise an empty rn
                        // stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from the switch, a failing Add included, ends up here, and the
                    // value is stored through the indexer so later attributes are still read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has nothing left to read, so the reader stays on its last
            // attribute.
            if (isEmpty) return;

            // Ends at this element's own end tag and passes over non-element nodes. This relies on
            // each child's LoadFromXml stopping on that child's end, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _childMo = ClassFactory.CreateObject(r.Name);
                child.Add(_childMo);
                _childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // nodeAId "101" and nodeBId "102" give "protpaths-101-102"; null ids format as empty
            // text.
            return string.Format("protpaths-{0}-{1}", nodeAId, nodeBId);
        }

        public string MakePDn()
        {
            // Returns the literal "None" regardless of state.
            return string.Format("None");
        }
    

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// Matches a four-digit year, month, day, T and hours:minutes:seconds, with an optional
    /// three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// Naming property used by MakeRn and by the Meta name pattern; its range string is "1-16000",
    /// the same as NodeBIdMeta.
    /// </summary>
    public static readonly AciPropertyMeta NodeAIdMeta = new AciPropertyMeta("NodeAId", "nodeAId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[]{"defaultValue"}, new string[]{"1-16000"});
	    
    public static readonly AciPropertyMeta NodeBIdMeta = new AciPropertyMeta("NodeBId", "nodeBId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[]{"defaultValue"}, new string[]{"1-16000"});
	    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// Accepts up to three of created, modified or deleted separated by commas, and the empty
    /// string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The pattern "protpaths-{nodeAId}-{nodeBId}" has to agree with MakeRn. Because of new, this
    /// hides the base Meta.
    /// </summary>
    new static public readonly AciMoMeta Meta = new AciMoMeta("FabricProtPathEpCont", "fabricProtPathEpCont", "protpaths-{nodeAId}-{nodeBId}", _VersionMeta.Version102j, 
                                                      AciMoMeta.AccessType.OutputOnly, new string[] { "FabricPathEp", "FaultCounts", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] 
                                                      { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NodeAIdMeta, NodeBIdMeta, RnMeta, StatusMeta });
	    
    }

}
