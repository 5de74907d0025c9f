/*
 * Models one output-only relation object whose owner, timestamp, target class and target dn are
 * held as strings, alongside the inherited dn, rn and status. LoadFromXml fills these fields from
 * an element's attributes in the order the reader yields them, then builds each child element
 * through ClassFactory and recurses into it. WriteXml emits the same attributes in a fixed order
 * and hands the children to childWriteXml. The class has no setters, so the fields change only
 * through LoadFromXml. The static metadata at the end records each property's access type, allowed
 * values and format pattern.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Linq.Expressions;


namespace Calranex.Aci {
#pragma warning disable 1591    
    #region StsRtExtOutFabOutAttConsts

    #endregion
    public class StsRtExtOutFabOutAtt : ManagedObject {
        /// <summary>
        /// childAction is read and written like the other attributes but has no entry in the Meta
        /// property list below.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public StsRtExtOutFabOutAtt()
        {
        }
    
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own collection.
        /// </summary>
        public StsRtExtOutFabOutAtt(ManagedObject pMo) 
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Overwrites dirtyMask0 with all four bits of FLD_MASK0 rather than adding bits, so any
        /// narrower mask set before is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

		
        /// <summary>
        /// The new modifier hides the base class constant of the same name; 0xf is binary 1111, the
        /// four low bits that MarkDirty sets.
        /// </summary>
        private new const uint  FLD_MASK0 = 0xf;

        /// <summary>
        /// Holds the raw lcOwn attribute text; LcOwnMeta lists the expected values, but nothing in
        /// this class checks them.
        /// </summary>
        public string LcOwn 
        {
            get
            {
                return this.lcOwn;
            }
        } 
        
        
        public string ModTs 
        {
            get
            {
                return this.modTs;
            }
        } 
        
         

        public string TCl 
        {
            get
            {
                return this.tCl;
            }
        } 
        
        

        public string TDn 
        {
            get
            {
                return this.tDn;
            }
        } 
        
        
       

        /// <summary>
        /// Only appends mo to the child list; unlike the constructor that takes a parent, it does
        /// not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add(mo); 
        }

        /*
         Write an XML tag for this class. Uses the value from WriteXmlOption.All option. 
        */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name, so every write of this type uses the same tag.
            WriteXml(w, "stsRtExtOutFabOutAtt", option);
        }


        /*
         Write body of this class. 
         */
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early exit needs option to equal Dirty exactly, and then not even the start tag
            // or the children are written. A combined flag value that includes the Dirty bit skips
            // this exit but still drops every attribute below.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // With the Dirty option, none of these attributes are written. The output is
            // then the bare element and its children.
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            // The regex tracks square-bracket depth, so only a slash outside brackets ends the
            // removed prefix: dn uni/tn-a/rtx-[uni/b/c] yields rtx-[uni/b/c], and a dn with no
            // such slash is written whole.
            if (((option) & WriteXmlOption.Dirty) == 0) {
                // If rn is empty but dn is set, rn is taken from dn after the last slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (((option) & WriteXmlOption.Dirty) == 0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children are written only after all attributes, as XmlWriter needs attributes before
            // any child content, and they receive the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /*
         This method is called from LoadFromXML method in base class (ManagedObject).
         r is XMLReader to read XML stream from network.
         Acihandle is AciHandle object which is needed to set handle propery.
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node.
            Boolean isEmpty = r.IsEmptyElement;
            // The handle, which may be null, is stored here and is also passed to every child
            // loaded below.
            this.SetHandle(Acihandle);

            //read all attributes of this mo
            while (r.MoveToNextAttribute()) {
                try {
                // Each case stores the text as it is; no value is checked against the metadata
                // patterns or value lists.
                switch (r.Name) {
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
                // rn can be derived only when dn came earlier among the attributes. If rn comes
                // first, the dn used is the one held before this call, and with none an empty rn
                // stays empty.
                case "rn":
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "tCl":
                    this.tCl = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;

                // Any other attribute goes into xtraProperty under its name as passed through
                // Utils.FirstCharUpper.
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); // to detect new properties and for error check
                    break;
                }
                } catch {
                    // Reached when anything in the switch throws, such as Add meeting a key
                    // already present. The indexer then stores or replaces the value, so the
                    // attribute is kept and the load goes on.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; // to detect new properties and for error check
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty) {
                return;
            }

            //read all child mos from XML recursively
            while (r.Read()) {
                // The first end tag met at this level closes this element, because each child
                // subtree has been handed to that child's own LoadFromXml.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                // The element name selects the type. The child is listed before it loads, so it
                // stays in the list even if its load throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo); 
                childMo.LoadFromXml(r, Acihandle); // load child mo properties from XML recursively
            }
        }

        /*
         This method is used to create dn from rn and other parent rns if parent class is container
        */
		public string MakePDn()
        {
            // Returns the fixed text None; the format string has no placeholders.
            return string.Format("None");
        }

#region MetaDataInfo

        public static string[] AccessPrivilege = new string[]{
            "admin"
        };
        
        
        
        /// <summary>
        /// DnMeta, RnMeta and TDnMeta pass 0 and 256 where the other properties pass null, and
        /// every property here carries the same single range text.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            
            new string[]{
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
            "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            
            new string[]{
                
                "defaultValue",                
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf",
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        /// <summary>
        /// The pattern expects a four-digit year, a month 01 to 12, a two-digit day up to 31, then
        /// T, an hour 00 to 23, minutes and seconds. An optional dot with three digits and an
        /// optional plus sign with two two-digit fields may follow. It has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            
            new string[]{
                
                "defaultValue",                
                "never",
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            
            new string[]{
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern takes up to two words from created,
        /// modified and deleted, each followed by a comma, then an optional last word, so
        /// created,modified matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            
            new string[]{
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        /// <summary>
        /// These are the classes the target may have; when loaded, tCl is kept as text and not
        /// matched against this list.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
            "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            
            new string[]{
                
                "defaultValue",                
                "stsAExtOut",
                "stsExtOut",
                "stsExtOutDef",
                "unspecified",
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      

        
        
        
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
            "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            
            new string[]{
                
            },
            new string[]{
                "0-4294967295"
            }
        );
        
      



		/// <summary>
		/// The rn pattern rtextOutFabOutAtt has no property placeholder, and this class does not
		/// override MakeRn. The type is OutputOnly, and its seven property entries are in
		/// alphabetical order without childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
            "StsRtExtOutFabOutAtt", "stsRtExtOutFabOutAtt", "rtextOutFabOutAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
            "admin"
        }, 
            new AciPropertyMeta[] {
                DnMeta, 
                
                LcOwnMeta, 
                ModTsMeta, 
                RnMeta, 
                StatusMeta, 
                
                TClMeta, 
                TDnMeta
            }
        );
       
        
#endregion


    }
    #pragma warning restore 1591
}
