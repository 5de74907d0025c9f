/*
 * Represents a vnsDevMod object parsed from and serialised to XML. LoadFromXml reads moduleName,
 * name and the other attributes, stores unknown ones in xtraProperty and builds children through
 * ClassFactory; WriteXml writes the known attributes back and then the children. All properties
 * are read-only and there is no naming constructor, so name comes only from parsed XML, and MakeRn
 * builds the relative name from it.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsDevMod : ManagedObject {
        #region Constructors
        public VnsDevMod() {
        }
        
        /// <summary>
        /// Sets the parent link and adds the object to pMo's collection; a null pMo fails at
        /// AddManagedObject at the latest.
        /// </summary>
        public VnsDevMod(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Marker Methods

        public override void MarkDirty() {
            // Sets bits 1, 2, 4 and 8. WriteXml here checks no individual bit and only asks
            // IsDirty whether to write the element at all.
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

        public string ModTs {
            get {
            	return this.modTs;
            }
        }

        public string ModuleName {
            get {
            	return this.moduleName;
            }
        }

        /// <summary>
        /// No setter and no naming constructor exist, so name is filled only by LoadFromXml.
        /// </summary>
        public string Name {
            get {
            	return this.name;
            }
        }
        #endregion
        #region Read/Write Methods

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string moduleName;
        private string name;

        /// <summary>
        /// Adds mo to the child list without giving it a parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsDevMod", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of a clean object produces nothing. Each attribute is gated on option
            // == All, so any other option yields a bare element with children.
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
                w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("moduleName", this.moduleName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            // Derives rn from dn when rn is empty by removing everything up to the last slash that
            // lies outside square brackets. "uni/x/mDevMod-abc" becomes "mDevMod-abc".
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because after the reader moves onto attributes IsEmptyElement stops
            // describing the element.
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
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "moduleName":
                            this.moduleName = r.Value;
                            break;
                        
                        case "name":
                            this.name = r.Value;
                            break;
                        // Depends on attribute order: dn must precede rn in the element for an
                        // empty rn to be derived.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches a failing Add for a name already present and stores the value
                    // through the indexer instead, so the last occurrence wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if(isEmpty)
                return;

            // Each child element is instantiated by name, added, and left to read its own subtree;
            // the EndElement seen here is expected to be this element's own closing tag.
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
        /// No brackets are added here, because the name pattern admits no '/' or brackets that
        /// could split the relative name. A freshly constructed object with null name gives
        /// "mDevMod-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("mDevMod-{0}", this.name);
        }

        /// <summary>
        /// Returns the literal text "None" rather than null.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        #region Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModuleNameMeta = new AciPropertyMeta("ModuleName", "moduleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Names are 1 to 128 characters from letters, digits and - . : _, so no slash can appear
        /// in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// The naming template "mDevMod-{name}" is the form MakeRn produces; AccessPrivilege
        /// repeats the privilege list given here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevMod", "vnsDevMod", "mDevMod-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, ModuleNameMeta, NameMeta, RnMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1", "admin"};
        #endregion
    }
}
