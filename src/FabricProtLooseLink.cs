/*
 * Holds one object that is named by two distinguished names rather than by ids, and reads and
 * writes it as a fabricProtLooseLink XML element. LoadFromXml copies attributes into private
 * fields, stores unknown ones in xtraProperty and loads nested children through ClassFactory.
 * WriteXml writes the attributes back, then the children through childWriteXml. MakeRn wraps
 * nodeDn and protPathDn in square brackets, because both values contain slashes of their own. The
 * bracket-aware regex that derives rn from dn skips slashes inside brackets, so a full dn still
 * splits at the right place.
 */
using System;
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    public class FabricProtLooseLink : ManagedObject
    {    
        /// <summary>
        /// All four low bits set; hides the base constant because of new.
        /// </summary>
        private new const uint FLD_MASK0 = 0xfu;
        				
        new static public string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// All fields stay null until LoadFromXml runs.
        /// </summary>
        public FabricProtLooseLink() { /* default dummy constructor */ }
        /// <summary>
        /// Records the parent and joins its child list, but leaves both naming fields null, so
        /// MakeRn gives "protlslink-[]-[]".
        /// </summary>
        public FabricProtLooseLink(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// The only place outside LoadFromXml that sets fields; with both naming values present,
        /// MakeRn gives a complete name at once.
        /// </summary>
        public FabricProtLooseLink(ManagedObject pMo, string nodeDn, string protPathDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.nodeDn = nodeDn; this.protPathDn = protPathDn;
        }
        
//  Mark the property as dirty 
 
        public override void MarkDirty() {
            // Replaces dirtyMask0 outright, marking every bit dirty.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These fields have only getters; apart from the constructor above, LoadFromXml alone
        /// assigns them.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        private string lcOwn;
        public string LcOwn { get { return lcOwn; } }
        private string modTs;
        public string ModTs { get { return modTs; } }
        private string name;
        public string Name { get { return name; } }
        private string nodeDn;
        public string NodeDn { get { return nodeDn; } }
        private string portDn;
        public string PortDn { get { return portDn; } }
        private string protPathDn;
        public string ProtPathDn { get { return protPathDn; } }

        /// <summary>
        /// Adds to child without setting the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            // The element name here matches the one in Meta, so what is written can be read back
            // by name.
            WriteXml(w, "fabricProtLooseLink", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, and its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty() )
                return;

            w.WriteStartElement(localName);
            // Attributes appear only under All; any other option that gets past the check above
            // writes just the element and its children.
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
                w.WriteAttributeString("name", name);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("nodeDn", nodeDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("portDn", portDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("protPathDn", protPathDn);
            }
            // Bracket depth is tracked so that slashes inside a bracketed part are ignored. For
            // example, dn "topology/pod-1/node-101/protlslink-[topology/pod-1/node-101]-[x/y]"
            // gives "protlslink-[topology/pod-1/node-101]-[x/y]". A dn with no slash outside
            // brackets is written whole.
            if ((option == WriteXmlOption.All)) {
                // Derives rn from the tail of dn when rn is empty.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }

            // Children go inside this element, because WriteEndElement comes after them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // says nothing about the element.
            Boolean isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {                       
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "name": name = r.Value; break;
                        case "nodeDn": nodeDn = r.Value; break;
                        case "portDn": portDn = r.Value; break;
                        case "protPathDn": protPathDn = r.Value; break;
                        // dn helps only if its attribute came earlier in the element. If not, dn
                        // is null, and an empty rn stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Catches a failure anywhere in the switch, including a failing Add, and
                    // stores the value through the indexer so loading goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Empty elements have no content or end tag; the reader is left on the last attribute
            // for the caller's next Read.
            if (isEmpty) return;

            // Stops at this element's end tag and ignores text and other non-element nodes. Each
            // child is added to child before it loads. Its LoadFromXml has to stop on that child's
            // own end, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _childMo = ClassFactory.CreateObject(r.Name);
                child.Add(_childMo);
                _childMo.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For example, nodeDn "a/b" and protPathDn "c/[d/e]" give
            // "protlslink-[a/b]-[c/[d/e]]". Nested brackets stay balanced, so the rn regex still
            // ignores their slashes.
            return string.Format("protlslink-[{0}]-[{1}]", nodeDn, protPathDn);
        }

        public string MakePDn()
        {
            // Always the literal "None", whatever the fields hold.
            return string.Format("None");
        }
    

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// Up to 16 characters from letters, digits, hyphen, dot, colon and underscore.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{}, new string[]{"0-4294967295"});
	    
    /// <summary>
    /// With ProtPathDnMeta, one of the two Naming properties, both with the 0x0u and 256u arguments
    /// that the other dn properties also have.
    /// </summary>
    public static readonly AciPropertyMeta NodeDnMeta = new AciPropertyMeta("NodeDn", "nodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta PortDnMeta = new AciPropertyMeta("PortDn", "portDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta ProtPathDnMeta = new AciPropertyMeta("ProtPathDn", "protPathDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null,new string[]{}, new string[]{"0-4294967295"});
	    
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});


    /// <summary>
    /// The name pattern "protlslink-{[NodeDn]}-{[ProtPathDn]}" mirrors MakeRn, including the
    /// brackets. Because of new, this hides the base Meta.
    /// </summary>
    new static public readonly AciMoMeta Meta = new AciMoMeta("FabricProtLooseLink", "fabricProtLooseLink", "protlslink-{[NodeDn]}-{[ProtPathDn]}", _VersionMeta.Version102j, 
                                                      AciMoMeta.AccessType.OutputOnly, new string[] { "FabricRsToGrpRef" }, new string[] { "admin" }, new AciPropertyMeta[] 
                                                      { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, NodeDnMeta, PortDnMeta, ProtPathDnMeta, RnMeta, StatusMeta });
	    
    }

}
