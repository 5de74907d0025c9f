/*
 * Holds one LLDP adjacency statistics record as a managed object and moves it to and from XML.
 * LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty, then
 * creates each nested element through ClassFactory and lets it load itself. WriteXml writes the
 * attributes only in full mode, deriving rn from dn when rn is empty, and then writes the
 * children. The static meta fields describe each property's XML name, access and allowed values.
 * MarkDirty sets every bit of a four-bit mask, and IsDirty decides whether a dirty-only write
 * emits anything.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;

    public  class LldpAdjStats : ManagedObject
    {
    #region PrivateMembers
        //PropertiesAtt
        private string  adjExpTs;
        private string  childAction;
        private string  modTs;
    #endregion
    #region constructor 
       
        public LldpAdjStats()
        {
        }

        ///<summary>
        /// Child Constructor
        ///</summary>
        public LldpAdjStats(ManagedObject pMo)
        {
           //parent
           SetParentManagedObject(pMo);
           // Add this object to parent
           pMo.AddManagedObject(this);
        }
    #endregion 

    #region ChangeTracker
        /// <summary>
        /// The mask is 0x1|0x2|0x4|0x8 = 0xF (15), one bit for each of four tracked fields.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0x1 | 0x2 | 0x4 | 0x8 );
       public override void MarkDirty()
        {
            // Assigns rather than ORs, so any earlier mask value is replaced by all four bits set.
            dirtyMask0 = (FLD_MASK0);
       }
     #endregion
    #region PropertyAccesors
            public string AdjExpTs
            {
                get { return this.adjExpTs; }
            }
            protected internal  string ChildAction
            {
                get { return this.childAction; }
            }
            public string  ModTs
            {
                get { return this.modTs; }
            }
    #endregion
         /// <summary>
         /// The cast is checked at run time, so a ManagedObject that is not an AciBase throws
         /// InvalidCastException instead of being added.
         /// </summary>
         public void AddChild(ManagedObject mo){ child.Add((AciBase)mo);}
        #region PropertyMeta       
        /// <summary>
        /// Lists the same privileges that are passed to Meta below, but as a separate array
        /// instance.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "access-protocol-l1",
            "access-protocol-l2",
            "admin",
            "fabric-protocol-l1",
            "fabric-protocol-l2",
            "tenant-ext-protocol-l2",
            "tenant-protocol-l2"
};
      /**
        <summary>
         last time the adjacency expired.
        </summary>
        */
        public static readonly AciPropertyMeta AdjExpTsMeta = new AciPropertyMeta("AdjExpTs" ,"adjExpTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Bounds the value's length from 0 to 256 and gives no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0 , 256 , null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Besides the timestamp pattern, the constants pair "defaultValue" with "never", listed as
        /// the value used when no time is set.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
, new string[] {"defaultValue", "never"}
, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0 , 256 , null, new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295" });
        /// <summary>
        /// Class-level description: it is output-only, carries the same privilege list, and lists
        /// the five property metas in this order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpAdjStats",
                "lldpAdjStats",
                "adjstats",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[]{ },
                new string[]{"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"},
                new AciPropertyMeta[]{AdjExpTsMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta});

        #endregion

        #region XmlProcessingFunctions

        /// <summary>
        ///  Method to write Object for XML configuaration
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the fixed element name, so callers that need a different tag use the
            // overload below.
            WriteXml(w, "lldpAdjStats", option);
        }

        /// <summary>
        /// Method to write Object for XML configuaration
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode a clean object writes nothing, not even its children. Otherwise the
            // element is opened, but every attribute below needs All, so a dirty-mode write
            // carries only the children.
            if (option == WriteXmlOption.Dirty && (!IsDirty())) { return; }
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("adjExpTs", this.adjExpTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
				// When rn is empty, the regex removes the longest prefix ending in a slash that
				// lies outside square brackets. The balancing group d counts open brackets, and
				// (?(d)(?!)) rejects a slash inside them. Example: dn "a/b/if-[eth1/1]" yields rn
				// "if-[eth1/1]".
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn)))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, passing the same
            // option down.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        ///  Method to Load Object from XML configuaration
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before walking the attributes, because XmlReader reports IsEmptyElement as
            // false once it is positioned on an attribute.
            bool mIsEmptyElement =  r.IsEmptyElement;
            SetHandle( Acihandle );

            while (r.MoveToNextAttribute())
            {
                        
                try
                {
                switch (r.Name) 
                {
                    case "adjExpTs":
                        this.adjExpTs = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // Falls back to dn only if the dn attribute came earlier in attribute
                        // order; otherwise dn still holds its previous value.
                        this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn)))?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;

                    default:
                        // Keys are stored with the first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
                }
                catch
                {
                    // If Add throws, the value is stored through the indexer instead, so loading
                    // continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            //Note: Ignoring additional objects for empty body.
            if (mIsEmptyElement)
            {
                // A self-closing element has no content and no end tag, so reading further would
                // consume the parent's nodes.
                return;
            }

            // This loop depends on each child's LoadFromXml consuming its own element through its
            // end tag. The next EndElement seen here is then this object's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The child is added to the list before it loads, so it stays attached even if its
                // load throws part way.
                AciBase AciChild = ClassFactory.CreateObject(r.Name);   
                child.Add(AciChild);
                AciChild.LoadFromXml(r, Acihandle);

            }

        }
                /// <summary>
        /// Method returns the Distinguished name of the object.
        /// </summary>
        public string MakePDn()
        {

            // Returns the literal "None" whatever the object's state; string.Format with no
            // arguments returns its format string unchanged.
            return string.Format("None");
        }
                 
        #endregion
    }
}
