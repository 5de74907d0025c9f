/*
 * Models one read-only object that is filled from XML and written back to XML, with every public
 * property exposed only through a getter. LoadFromXml copies known attributes into private fields,
 * keeps unknown ones in xtraProperty, and builds child objects from nested elements through
 * ClassFactory. WriteXml emits the same attributes and then passes the children to childWriteXml.
 * The static meta fields describe each property and the class, and MakeRn returns a fixed relative
 * name. Warning 1591 is turned off so the public members need no XML doc comments.
 */
#pragma warning disable 1591


namespace Calranex.Aci {
    using System.Resources;
    using System;
    using System.Linq;
    using System.Xml;
    

    /// <summary>
    /// None of the public properties has a setter, so the private fields change only while
    /// LoadFromXml runs.
    /// </summary>
    public class CompRtPpNic : ManagedObject {
    
    
    

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0, replacing any bits already set rather
        /// than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Default construction function.
        /// </summary>
        public CompRtPpNic() {
        }

        /// <summary>
        /// Add this managedObject to the parent's child list.
        /// </summary>
        public CompRtPpNic(ManagedObject pMo) {
            // Sets the parent link first and then registers with the parent; a null pMo throws at
            // the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Account for any changes that didn't pass through property set to force the mdentity to dirty. 
        /// This is called internally by the framework. We discourage calling this directly.
        /// </summary>
        public override void MarkDirty() {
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
            // Appends straight to the inherited child collection, the same collection LoadFromXml
            // fills from nested elements.
            child.Add(mo);
        }


        /// <summary>
        /// Serialize this managedObject to the parameter XmlTextWriter.
        /// We discourage calling this directly.
        /// </summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Uses "compRtPpNic" as the element name, the same XML name that Meta gives for the
            // class.
            this.WriteXml(w, "compRtPpNic", option);
        }

        /// <summary>
        /// Serialize this object into the XmlTextWriter.
        /// </summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children. A dirty object
            // writes only a bare element, because every attribute below is written only under All.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Null fields are written as empty attributes, so an All write always emits all
                // eight attributes in this fixed order.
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
                // When rn is unset but dn is known, the regex removes everything up to the last
                // '/' that lies outside square brackets; for dn "a/b/rtppNic" it yields "rtppNic".
                // A dn with no such slash is written unchanged.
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
            // Children are written with the same option inside this element, before the
            // WriteEndElement that closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Called internally by the framework to populate this object from its wire representation.
        /// We discourage calling this directly.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
           
            // The reader ends on the last attribute, and the Read loop below moves on from that
            // position.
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
                            // The fallback derives rn from dn only when dn appeared earlier in the
                            // element; otherwise the empty value is kept as it is.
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
                            // Unknown attribute names are stored with their first letter
                            // upper-cased, so "foo" becomes "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value );
                            break;
        
                    }
                } catch (Exception) {
                    // If anything in the switch throws, the raw value goes into xtraProperty
                    // through the indexer instead, which overwrites any entry already under that
                    // key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (IsEmpty) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree through its end tag, so the
                // first EndElement seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                                          
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                                          
                // The element name chooses the class to build. The child is added to the list
                // before it loads, and the cast throws if the factory result is not an AciBase.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }




    
        public override string MakeRn() {
            // Fixed relative name, matching the "rtppNic" naming pattern passed to Meta below.
            return "rtppNic";
            
        }
        
        public string MakePDn() {
            // With no arguments, string.Format just returns the literal "None".
            return string.Format("None");
            
        }
        
        /// <summary>
        /// Lists the same single privilege that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", };

        #pragma warning disable 0109
        /// <summary>
        /// The new modifier hides any same-named static in the base class, and warning 0109 is
        /// switched off so this compiles quietly if the base has none.
        /// </summary>
        new
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern accepts timestamps such as "2016-03-01T12:30:45.123+00:00", where the
        /// milliseconds and the offset are optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        #pragma warning disable 0109
        new
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Status is the only property marked ReadWrite here. Its pattern allows up to three
        /// comma-joined words from created, modified and deleted, such as "created,modified".
        /// </summary>
        new
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        #pragma warning restore 0109
        
        /// <summary>
        /// Lists the allowed target class values, but LoadFromXml stores whatever tCl value the XML
        /// holds.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"compHpNic","defaultValue","unspecified",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// Binds the class and XML names, the "rtppNic" naming pattern, the privileges and all
        /// seven property metas into one description.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRtPpNic", "compRtPpNic", "rtppNic", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, });
    }
}

#pragma warning restore 1591
