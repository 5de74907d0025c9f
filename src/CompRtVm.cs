/*
 * Models a read-only object named after the target it points at, kept as tDn. Objects can be built
 * empty, attached to a parent, or attached with tDn given up front. LoadFromXml fills fields from
 * attributes, keeps unknown ones in xtraProperty, and recurses into nested elements through
 * ClassFactory. WriteXml writes attributes and then children. MakeRn wraps tDn in brackets, which
 * is why the rn fallback regex splits dn only at slashes outside brackets. Warning 1591 is off so
 * public members need no doc comments.
 */
#pragma warning disable 1591


namespace Calranex.Aci {
    using System.Resources;
    using System;
    using System.Linq;
    using System.Xml;
    

    /// <summary>
    /// The fields are set only by LoadFromXml and by the constructor that takes tDn; the properties
    /// have getters only.
    /// </summary>
    public class CompRtVm : ManagedObject {
    
    
    

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, overwriting its earlier contents.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Default construction function.
        /// </summary>
        public CompRtVm() {
        }

        /// <summary>
        /// Add this managedObject to the parent's child list.
        /// </summary>
        public CompRtVm(ManagedObject pMo) {
            // The parent link is set before the object joins the parent's list; a null pMo fails
            // at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Explicitly set mandatory properties.
        /// </summary>
        public CompRtVm(ManagedObject pMo, 
                String tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is stored straight into the field with no check and without touching dirtyMask0,
            // so a null tDn later makes MakeRn return "rtfvVm-[]".
            this.tDn = tDn;
        }


        /// <summary>
        /// Account for any changes that didn't pass through property set to force the mdentity to dirty. 
        /// This is called internally by the framework. We discourage calling this directly.
        /// </summary>
        public override void MarkDirty() {
            // Does not look at which fields changed; it always stores the same constant.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get  {
                return this.childAction;
            }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }

        /// <summary>
        /// Add the child object to the ManagedObject for tracking.
        /// We discourage calling this directly.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds to the same inherited child list that LoadFromXml fills and childWriteXml
            // writes out.
            child.Add(mo);
        }


        /// <summary>
        /// Serialize this managedObject to the parameter XmlTextWriter.
        /// We discourage calling this directly.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // The element name "compRtVm" matches the XML class name in Meta.
            this.WriteXml(w, "compRtVm", option);
        }

        /// <summary>
        /// Serialize this object into the XmlTextWriter.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Dirty mode skips a clean object together with its whole subtree.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Outside All mode none of these attributes are written, so a dirty object in
                // Dirty mode produces an element with no attributes, only children.
                w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn == null ? "" : this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", LcOwn == null ? "" : LcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", ModTs == null ? "" : ModTs);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is known, rn is taken from the text after the
                // last '/' in dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn == null ? "" : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status == null ? "" : this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", TCl == null ? "" : TCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", TDn == null ? "" : TDn);
            }
            // childWriteXml runs while this element is still open, so the children end up nested
            // inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Called internally by the framework to populate this object from its wire representation.
        /// We discourage calling this directly.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured first, because after MoveToNextAttribute the reader describes an
            // attribute and no longer the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
           
            // The loop visits every attribute once; a name repeated under the default case lands
            // in xtraProperty through the catch below.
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

        
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

        
                        case "modTs":
                            modTs = r.Value;
                            break;

        
                        case "rn":
                            // Both brackets are counted, so a slash inside "[...]" never splits;
                            // for dn "uni/x/rtfvVm-[uni/a/b]" the result is "rtfvVm-[uni/a/b]",
                            // not "b]". This only works if dn was read before rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

        
                        case "status":
                            this.status = r.Value;
                            break;

        
                        case "tCl":
                            tCl = r.Value;
                            break;

        
                        case "tDn":
                            tDn = r.Value;
                            break;

        
                        default:
                            // Any attribute not listed above is kept under its name with the first
                            // letter upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value );
                            break;
        
                    }
                } catch (Exception) {
                    // A failing case falls back to storing the raw value through the indexer, so
                    // the last value read under a key wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // Without this, a self-closing element would go on to read its parent's following
            // nodes as its own children.
            if (IsEmpty) return;
            while (r.Read()) {
                // Child calls return only after their own end tag, so reaching an end tag here
                // means this element is finished.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                                          
                // Only element nodes become children; anything else between them is passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                                          
                // ClassFactory chooses the type from the element name. The child loads from the
                // same reader and handle, which leaves the reader at the child's end tag for the
                // next Read.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }




    
        public override string MakeRn() {
            // Wraps tDn in square brackets; for TDn "uni/tn-a/cep-1" the result is
            // "rtfvVm-[uni/tn-a/cep-1]", matching the "rtfvVm-{[TDn]}" pattern in Meta.
            return string.Format("rtfvVm-[{0}]", 
                TDn);
            
        }
        
        public string MakePDn() {
            // Returns the literal "None"; no formatting arguments are supplied.
            return string.Format("None");
            
        }
        
        /// <summary>
        /// Same three privileges as those passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-connectivity", "vmm-ep", };

        #pragma warning disable 0109
        /// <summary>
        /// Warning 0109 is disabled around each new so the hiding compiles without a warning
        /// whether or not the base declares a same-named field.
        /// </summary>
        new
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        /// <summary>
        /// Timestamps must look like "2016-03-01T12:30:45" with an optional ".123" and "+hh:mm"
        /// suffix.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        #pragma warning disable 0109
        new
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// The only ReadWrite property; the pattern admits lists such as "created,deleted" with up
        /// to three entries.
        /// </summary>
        new
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        /// <summary>
        /// Here the listed target class values include "fvCEp"; the loader itself does not check
        /// tCl against them.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","fvCEp","unspecified",}, new string[]{"0-4294967295",});
        /// <summary>
        /// TDn is marked Naming because it forms the relative name, unlike the ReadOnly properties
        /// around it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// Pulls together the names, the bracketed naming pattern, the three privileges and all
        /// seven property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRtVm", "compRtVm", "rtfvVm-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "vmm-connectivity", "vmm-ep", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, });
    }
}

#pragma warning restore 1591
