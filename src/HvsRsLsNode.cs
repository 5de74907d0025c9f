/*
 * Holds one hvsRsLsNode object as a set of private string fields that only LoadFromXml assigns and
 * that the read-only properties expose. LoadFromXml copies each known attribute into its field and
 * keeps unknown ones in xtraProperty. It then creates each child element through ClassFactory and
 * loads it recursively with the same handle. WriteXml emits the same attributes in alphabetical
 * order, followed by the children through childWriteXml. The static AciPropertyMeta fields
 * describe each attribute and are gathered into Meta. MarkDirty together with IsDirty decides
 * whether a Dirty-mode write produces this element at all.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System;

namespace Calranex.Aci
{
    ///<summary>
    /// A class that implements the Managed Object for Calranex ACI 102j's hvsRsLsNode.
    ///</summary>
    public class HvsRsLsNode : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public HvsRsLsNode() : base() { }
        /// <summary>
        /// Sets the parent link first and only then registers with the parent, so AddManagedObject
        /// receives an object whose parent is already assigned.
        /// </summary>
        public HvsRsLsNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright instead of OR-ing it in, so any bits outside
        /// that mask are cleared. WriteXml in Dirty mode consults IsDirty afterwards to decide
        /// whether to write anything.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Visible only within the assembly and to derived classes. Like every property in this
        /// class it has only a getter, so its value comes solely from the matching attribute read
        /// by LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        public string ForceResolve {
            get { return this.forceResolve; }
        }
        public string LcOwn {
            get { return this.lcOwn; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string RType {
            get { return this.rType; }
        }
        public string State {
            get { return this.state; }
        }
        public string StateQual {
            get { return this.stateQual; }
        }
        public string TCl {
            get { return this.tCl; }
        }
        /// <summary>
        /// TDnMeta marks this attribute ReadWrite and gives it the bounds 0 and 256. The value
        /// itself is whatever LoadFromXml last read from the tDn attribute.
        /// </summary>
        public string TDn {
            get { return this.tDn; }
        }
        public string TType {
            get { return this.tType; }
        }
        /// <summary>
        ///  The access privilege for HvsRsLsNode
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-connectivity"};
        
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, type, version
        /// constant and access type, and lists the named values the attribute may take. Dn is
        /// read-only and has no pattern or named values.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta
                    = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta ForceResolveMeta
                    = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta LcOwnMeta
                    = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The pattern accepts a timestamp of the form YYYY-MM-DDThh:mm:ss. The month runs 01 to
        /// 12, the hour 00 to 23, and minutes and seconds 00 to 59. An optional three-digit
        /// fraction and an optional +hh:mm offset may follow. The named values add "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta
                    = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta RTypeMeta
                    = new AciPropertyMeta("RType", "rType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta RnMeta
                    = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta StateMeta
                    = new AciPropertyMeta("State", "state", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta StateQualMeta
                    = new AciPropertyMeta("StateQual", "stateQual", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// The pattern allows up to two comma-terminated words from created, modified and deleted,
        /// followed by at most one more. So "created,modified" fits as one comma group plus a final
        /// word, and "deleted" fits as the final word alone.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta
                    = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta TClMeta
                    = new AciPropertyMeta("TCl", "tCl", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricLooseNode", "unspecified"}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta TDnMeta
                    = new AciPropertyMeta("TDn", "tDn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciPropertyMeta TTypeMeta
                    = new AciPropertyMeta("TType", "tType", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"}); 

        /// <summary>
        /// Gathers all twelve property metas and the same two privileges as AccessPrivilege. The rn
        /// format "rsLsNode" contains no placeholder, so the name does not depend on any property,
        /// and this class has no MakeRn override.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsRsLsNode", "hvsRsLsNode", "rsLsNode", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "vmm-connectivity"}, new AciPropertyMeta[] {HvsRsLsNode.DnMeta, HvsRsLsNode.ForceResolveMeta, HvsRsLsNode.LcOwnMeta, HvsRsLsNode.ModTsMeta, HvsRsLsNode.RTypeMeta, HvsRsLsNode.RnMeta, HvsRsLsNode.StateMeta, HvsRsLsNode.StateQualMeta, HvsRsLsNode.StatusMeta, HvsRsLsNode.TClMeta, HvsRsLsNode.TDnMeta, HvsRsLsNode.TTypeMeta});

        /// <summary>
        /// Only appends to the child list. Unlike the parent-taking constructor, it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Writes under the fixed element name hvsRsLsNode; the overload below lets the caller pick
        /// the name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "hvsRsLsNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object returns before the start element is written, so neither
            // it nor any of its children appear in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName); 
            // Attributes are written only for All. With any other option the element is emitted
            // with no attributes and holds just its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // '/' that lies outside square brackets. The balancing group d counts open brackets,
            // and the conditional rejects a slash while one is open. For dn "a/b-[c/d]" this
            // yields "b-[c/d]". A dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
                             
            // Children are written inside this element, before it is closed, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It consumes the attributes and then
        /// the content up to the matching end element, and it leaves the reader on that end
        /// element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement only reports the
            // element while the reader sits on the element node itself.
            bool empty = r.IsEmptyElement;
            // The handle is set before any child is read, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "forceResolve" : 
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn" : 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "rType" : 
                            this.rType = r.Value;
                            break;
                        case "rn" : 
                            // Deriving rn from dn works only when the dn attribute came earlier in
                            // the element. Otherwise dn still holds its previous value, and an
                            // empty rn is kept as read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state" : 
                            this.state = r.Value;
                            break;
                        case "stateQual" : 
                            this.stateQual = r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                        case "tCl" : 
                            this.tCl = r.Value;
                            break;
                        case "tDn" : 
                            this.tDn = r.Value;
                            break;
                        case "tType" : 
                            this.tType = r.Value;
                            break;

                        default:
                            // Unknown attributes are stored in xtraProperty under the name with
                            // its first character upper-cased, so fooBar becomes FooBar.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }

                catch
                {
                    // If anything in the switch throws, for example if Add rejects a key already
                    // present, the value is stored through the indexer instead. A repeated
                    // attribute then replaces the earlier one rather than ending the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to whatever follows it.
            if(empty)
                return;
                
            while(r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // at this level is this element's own, and loading stops there.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The element name selects the type. The child is added to the list before it
                // loads, and it loads with the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
       /// <summary>
       /// Always returns the literal "None", since the format string has no placeholders.
       /// </summary>
       public string MakePDn() {
            return string.Format("None");
        }

    }
}
