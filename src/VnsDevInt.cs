/*
 * Represents a vnsDevInt object read from and written back to XML. LoadFromXml fills the private
 * fields and the inherited dn, rn and status from the element's attributes, puts unrecognised
 * attributes into xtraProperty and builds child objects through ClassFactory; WriteXml emits the
 * same attributes and then the children. Every public property is read-only, so name is set only
 * by the naming constructor or by parsed XML, and MakeRn builds the relative name from it.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsDevInt : ManagedObject {
        #region Constructors
        public VnsDevInt() {
        }
        
        /// <summary>
        /// Links both ways: the new object records pMo as its parent, and pMo adds the object to
        /// its own collection. A null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public VnsDevInt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsDevInt(ManagedObject pMo, string name) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.name = name;
        }
        #endregion
        #region Marker Methods

        public override void MarkDirty() {
            // Sets the four low bits at once (1+2+4+8 = 15). WriteXml in this class tests no
            // single bit; it only asks IsDirty whether to write anything.
            this.dirtyMask0 = 15;
        }
        #endregion
        #region Property Accessors

        protected internal string ChildAction {
            get {
            	return this.childAction;
            }
        }

        public string LcOwn {
            get {
            	return this.lcOwn;
            }
        }

        public string MgmtOnly {
            get {
            	return this.mgmtOnly;
            }
        }

        public string ModTs {
            get {
            	return this.modTs;
            }
        }

        public string Name {
            get {
            	return this.name;
            }
        }
        #endregion
        #region Read/Write Methods

        private string childAction;
        private string lcOwn;
        private string mgmtOnly;
        private string modTs;
        private string name;

        /// <summary>
        /// Appends straight to the child list. Unlike the pMo constructors, it sets no parent link
        /// on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevInt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing is written, not even an empty
            // element. Every attribute below is guarded by option == All, so for any other option
            // the element carries no attributes, only children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("mgmtOnly", this.mgmtOnly);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            // When rn is empty but dn is set, rn is derived from dn. The pattern removes the
            // longest leading run that ends in a slash outside square brackets; the balancing
            // group d counts open brackets. For dn "uni/tn-a/devInt-[x/y]", the match cannot end
            // at the slash inside the brackets because d is still open there. So "uni/tn-a/" is
            // removed and "devInt-[x/y]" remains. A dn with no such slash stays whole.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);            
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        
                        case "mgmtOnly":
                            this.mgmtOnly = r.Value;
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        // Uses dn only if it was already read. Attributes come in document order,
                        // so if rn="" comes before dn, the derivation sees a null dn and rn stays
                        // empty.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        // Unknown attributes are kept under a name with its first letter raised.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a case body throws, for instance if Add refuses a name already
                    // stored. The indexer assignment keeps the last value instead of failing.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if(isEmpty)
                return;

            // After the attribute loop the reader is on an attribute, so the first Read moves into
            // the element's content. Each child element is created from its name, added, and
            // handed the reader to consume its own subtree. The EndElement met here is therefore
            // expected to be this element's closing tag. Text, whitespace and comments are
            // skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase container = ClassFactory.CreateObject(r.Name);
                this.child.Add(container);
                container.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps name in square brackets. The name pattern allows '/', and the brackets stop such a
        /// slash from being taken as a path separator when rn is derived from dn. A null name gives
        /// "devInt-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("devInt-[{0}]", this.name);
        }

        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        #region Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MgmtOnlyMeta = new AciPropertyMeta("MgmtOnly", "mgmtOnly", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts 1 to 256 characters of letters, digits, space and the listed punctuation. The
        /// set includes '/' but not '[' or ']', so the brackets MakeRn adds are the only ones in
        /// the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{1,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Admits up to three comma-separated words from created, modified and deleted, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevInt", "vnsDevInt", "devInt-{[Name]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, MgmtOnlyMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] {"admin"};
        #endregion
    }
}
