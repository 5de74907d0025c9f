/*
 * Models a read-only policy object with a name, an enable flag and a monitoring-policy reference,
 * read from and written to XML. LoadFromXml sets the fields from attributes, sends unknown ones to
 * xtraProperty and builds nested children through ClassFactory; WriteXml writes the same
 * attributes followed by the children through childWriteXml. MakeRn and MakePDn return fixed
 * names, and the static metas describe each property and the class. Warning 1591 is disabled so
 * public members need no doc comments.
 */
#pragma warning disable 1591


namespace Calranex.Aci {
    using System.Resources;
    using System;
    using System.Linq;
    using System.Xml;
    

    /// <summary>
    /// No public property has a setter, so the state comes only from LoadFromXml.
    /// </summary>
    public class CompStatsPol : ManagedObject {
    
    
    

        private string childAction;
        private string enable;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;

        /// <summary>
        /// MarkDirty puts this constant into dirtyMask0 wholesale instead of setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Default construction function.
        /// </summary>
        public CompStatsPol() {
        }

        /// <summary>
        /// Add this managedObject to the parent's child list.
        /// </summary>
        public CompStatsPol(ManagedObject pMo) {
            // Parent first, then registration; pMo must not be null, or the AddManagedObject call
            // throws.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Account for any changes that didn't pass through property set to force the mdentity to dirty. 
        /// This is called internally by the framework. We discourage calling this directly.
        /// </summary>
        public override void MarkDirty() {
            // Forces the dirty state, so a later Dirty-mode WriteXml emits this element and its
            // children.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get  {
                return this.childAction;
            }
        }

        /// <summary>
        /// Enable is kept as raw text, one of the words listed in EnableMeta such as "yes" or
        /// "true", and is not parsed to a bool.
        /// </summary>
        public string Enable {
            get { return enable; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// MonPolDn is copied from XML as text and never resolved to an object here.
        /// </summary>
        public string MonPolDn {
            get { return monPolDn; }
        }

        public string Name {
            get { return name; }
        }

        /// <summary>
        /// Add the child object to the ManagedObject for tracking.
        /// We discourage calling this directly.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Uses the inherited child collection, which LoadFromXml also fills.
            child.Add(mo);
        }


        /// <summary>
        /// Serialize this managedObject to the parameter XmlTextWriter.
        /// We discourage calling this directly.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // "compStatsPol" is the element name, matching the XML name in Meta.
            this.WriteXml(w, "compStatsPol", option);
        }

        /// <summary>
        /// Serialize this object into the XmlTextWriter.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A clean object is skipped entirely in Dirty mode, children included.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Attributes appear only under All, each null written as "", so a full write
                // always has these nine attributes in alphabetical order.
                w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn == null ? "" : this.dn);
            }
            if (option == WriteXmlOption.All) {
                // Enable is written back exactly as loaded; no normalising of "yes" or "true"
                // takes place.
                w.WriteAttributeString("enable", Enable == null ? "" : Enable);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", LcOwn == null ? "" : LcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", ModTs == null ? "" : ModTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", MonPolDn == null ? "" : MonPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", Name == null ? "" : Name);
            }
            if (option == WriteXmlOption.All) {
                // An unset rn is derived from dn by removing everything through the last slash
                // outside square brackets, e.g. "uni/polCont/statsPol" gives "statsPol"; a dn
                // without such a slash comes back whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn == null ? "" : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status == null ? "" : this.status);
            }
            // Runs before WriteEndElement so the children sit inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Called internally by the framework to populate this object from its wire representation.
        /// We discourage calling this directly.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before visiting attributes, because on an attribute node IsEmptyElement no
            // longer refers to the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
           
            // Attributes are read in document order, and the reader stays on the last one when the
            // loop ends.
            while((r.MoveToNextAttribute()))
            {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

        
                        case "dn":
                            this.dn = r.Value;
                            break;

        
                        case "enable":
                            enable = r.Value;
                            break;

        
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

        
                        case "modTs":
                            modTs = r.Value;
                            break;

        
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;

        
                        case "name":
                            name = r.Value;
                            break;

        
                        case "rn":
                            // The dn-based fallback works only if the dn attribute was read before
                            // rn; otherwise rn stays as the empty value read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

        
                        case "status":
                            this.status = r.Value;
                            break;

        
                        // Unknown attributes are kept in xtraProperty with their first letter
                        // upper-cased.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value );
                            break;
        
                    }
                } catch (Exception) {
                    // Any exception inside the switch stores the raw value by indexer, replacing
                    // an earlier entry with the same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content to read, and stopping here keeps the reader
            // off the parent's nodes.
            if (IsEmpty) return;
            while (r.Read()) {
                // Nested LoadFromXml calls consume their own end tags, so this end tag belongs to
                // this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                                          
                // Whitespace, text and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                                          
                // The factory builds the child from the element name. The child joins the list
                // before loading, and the cast throws if the result is not an AciBase.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }




    
        public override string MakeRn() {
            // Constant relative name, the same "statsPol" pattern given to Meta.
            return "statsPol";
            
        }
        
        public string MakePDn() {
            // Returns the literal "polCont"; string.Format has nothing to substitute.
            return string.Format("polCont");
            
        }
        
        /// <summary>
        /// The same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-connectivity", };

        #pragma warning disable 0109
        /// <summary>
        /// The new modifier hides any same-named base static, and warning 0109 is suppressed in
        /// case the base has none.
        /// </summary>
        new
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        /// <summary>
        /// Both "yes"/"no" and "true"/"false" are listed as allowed values.
        /// </summary>
        public static readonly AciPropertyMeta EnableMeta = new AciPropertyMeta("Enable", "enable", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        /// <summary>
        /// Accepts timestamps like "2016-03-01T12:30:45.123+00:00", with milliseconds and offset
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Name is marked ReadWrite and limited to 64 characters from letters, digits, '-', '.',
        /// ':' and '_', such as "default-pol_1".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295",});
        #pragma warning disable 0109
        new
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Status accepts up to three comma-joined words from created, modified and deleted, such
        /// as "modified,deleted".
        /// </summary>
        new
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        /// <summary>
        /// Unlike the other two classes, this one passes a non-empty list of class names to Meta,
        /// next to its naming pattern, two privileges and eight property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompStatsPol", "compStatsPol", "statsPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst", }, new string[] {"admin", "vmm-connectivity", }, new AciPropertyMeta[] {DnMeta, EnableMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, });
    }
}

#pragma warning restore 1591
