/*
 * Represents an identifier block bounded by two 16-bit numbers as a managed object that
 * round-trips through XML together with its child subtree. Static AciPropertyMeta fields record
 * each attribute's XML name, type, access kind and pattern, and Meta bundles them with the
 * template block16-{from}-{to}. LoadFromXml fills the private fields from an element's attributes
 * and keeps unknown or unparsable ones in xtraProperty. It then builds each child element through
 * ClassFactory and lets that child load itself. WriteXml emits the same attributes followed by the
 * children, and only LoadFromXml assigns the private fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// From and To are ushort here, so an XML value above 65535 fails to parse in LoadFromXml.
    /// </summary>
    public class IdentBlock16 : ManagedObject
    {
                public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Descr allows at most 128 characters of space, letters, digits and the listed
        /// punctuation; quotes, angle brackets, equals signs and square brackets are outside the
        /// set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" }
);
        /// <summary>
        /// From and To are the two Naming properties, and their values fill the {from} and {to}
        /// slots of Meta's template.
        /// </summary>
        public static readonly AciPropertyMeta FromMeta = new AciPropertyMeta("From", "from", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" }
);
        /// <summary>
        /// ModTs takes a date, a T and a time, with an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta SizeMeta = new AciPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
);
        /// <summary>
        /// Status holds up to three of created, modified and deleted joined by commas, for example
        /// "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta ToMeta = new AciPropertyMeta("To", "to", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
);
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { "defaultValue", "include" }, new string[] {  "0-4294967295" }
);

        /// <summary>
        /// Ties the eleven property metas to the element name identBlock16 and to the template
        /// block16-{from}-{to}, which MakeRn reproduces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IdentBlock16", "identBlock16", "block16-{from}-{to}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "IdentSegment16", "IdentSegment32", "IdentSegment64", "IdentSegmentIp" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FromMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, SizeMeta, StatusMeta, ToMeta, TypeMeta });



        #region PROPERTIES
        
        /// <summary>
        /// childAction has no entry in Meta's property list, yet it is still read from and written
        /// to XML like the modeled attributes.
        /// </summary>
        protected internal string ChildAction
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return childAction; }
        }
        
        public string Descr
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return descr; }
        }
        
        public ushort From
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return from; }
        }
        
        public string LcOwn
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return lcOwn; }
        }
        
        public string ModTs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return modTs; }
        }
        
        public string Name
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return name; }
        }
        
        public uint Size
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return size; }
        }
        
        public ushort To
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return to; }
        }
        
        public string Type
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return type; }
        }
        #endregion
        
        /// <summary>
        /// Leaves all fields at their defaults until LoadFromXml runs.
        /// </summary>
        public IdentBlock16() { }
        
        /// <summary>
        /// Records pMo as the parent, then registers this object with it; a null pMo throws at the
        /// AddManagedObject call.
        /// </summary>
        public IdentBlock16(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only appends to the inherited child collection, and the child's parent is not set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Write xml of this MO and its sub tree to XmlWriter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "identBlock16", option);
        }

        /// <summary>
        /// Write xml of this MO and its sub tree to XmlWriter.
        /// </summary>
        /// localName specifies the overridden name of the moelement.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing, so its whole subtree is
            // skipped.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == All, so under the Dirty option a changed
            // object writes a bare element that holds only its children's output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-independent digits that XmlConvert.ToUInt16 in
                // LoadFromXml reads back.
                w.WriteAttributeString("from", XmlConvert.ToString(from));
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
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) 
            {
                // An empty rn is derived from dn. Balancing group d tracks square-bracket depth,
                // so the longest prefix ending in a slash outside brackets is removed. For dn
                // "p/a[x/y]/block16-5-9" that prefix is "p/a[x/y]/", leaving "block16-5-9". A dn
                // without such a slash stays whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("size", XmlConvert.ToString(size));
            }
            if (option == WriteXmlOption.All ) 
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("to", XmlConvert.ToString(to));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes, because it is false once the
            // reader sits on an attribute. The saved value decides whether the content loop runs.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A parse failure, such as from="70000" overflowing ushort, or a throwing Add
                // lands in the catch. The catch stores the raw text in xtraProperty under
                // Utils.FirstCharUpper of the name, and the typed field keeps its earlier value.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction =  r.Value;
                            break;
                        case "descr":
                            this.descr =  r.Value;
                            break;
                        case "dn":
                            this.dn =  r.Value;
                            break;
                        case "from":
                            this.from = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn =  r.Value;
                            break;
                        case "modTs":
                            this.modTs =  r.Value;
                            break;
                        case "name":
                            this.name =  r.Value;
                            break;
                        case "rn":
                            // This derivation works only if dn appeared earlier in the element,
                            // because attributes are applied in document order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "size":
                            this.size = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status =  r.Value;
                            break;
                        case "to":
                            this.to = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "type":
                            this.type =  r.Value;
                            break;
                        default:
                                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, so calling Read here would consume nodes that
            // belong to the parent.
            if (isEmpty) return;
            while (r.Read())
            {
                // This end tag belongs to this element, since each child's LoadFromXml is relied
                // on to consume its own subtree the way this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone selects the class, and the child joins the tree before it
                // reads its own attributes and subtree.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Matches Meta's template; from = 100 and to = 200 give "block16-100-200".
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("block16-{0}-{1}", from.ToString(), to.ToString());
        }
        
        public string MakePDn()
        {
            // Returns the fixed text "None"; the format string has no placeholders, so it comes
            // back as is.
            return string.Format("None");
        }
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs the mask, leaving dirtyMask0 at exactly 15 whatever bits it
            // held before.
            dirtyMask0 = FLD_MASK0;
        }
        
        #region FIELDS

        private string childAction;
        private string descr;
        private ushort from;
        private string lcOwn;
        private string modTs;
        private string name;
        private uint size;
        private ushort to;
        private string type;
        private const uint FLD_MASK0 = 0xfU;
        #endregion
    }
}
