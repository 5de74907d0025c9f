using System;
using System.Text;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    /// A class to represent ConfigRtDbgrConfigImportP
    /// </summary>
    /// <remarks>
    /// <para>
    ///    A target relation to the configuration database to schedule a configuration import.
    /// </para>
    /// </remarks>
    public class ConfigRtDbgrConfigImportP : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Create a new instance of ConfigRtDbgrConfigImportP
        /// </summary>
        public ConfigRtDbgrConfigImportP() { }

        /// <summary>
        /// Constructor ConfigRtDbgrConfigImportP to create a new child managed object.
        /// </summary>
        /// <param name="pMo">Parent Managed Object reference</param>        
        public ConfigRtDbgrConfigImportP(ManagedObject pMo)
        {
            // The object is linked to its parent and registered in the parent's children, so a
            // null pMo throws at AddManagedObject.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor ConfigRtDbgrConfigImportP to create a managed object with naming properties.
        /// </summary>
        /// <param name="pMo">Parent Managed Object reference</param>
        /// <param name="tDn">The value of tDn of this managed object instance that is being created.</param>
        public ConfigRtDbgrConfigImportP(ManagedObject pMo, string tDn)
        {
            // tDn is the only naming property, so this is the constructor that yields a usable rn
            // from MakeRn.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// MarkDirty API to set dirty flag in this managed object.
        /// </summary>
        public override void MarkDirty()
        {
            // Setting every bit of FLD_MASK0 (15, bits 0 to 3) marks all tracked fields as changed
            // at once.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Get API for ChildAction - property which defines the intent for its children.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// Get API for LcOwn - Local ownership of a managed object
        /// </summary>
        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        /// <summary>
        /// Get API for ModTs
        /// </summary>
        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// Get API for TCl - Target class for specified ref relations
        /// </summary>
        public string TCl
        {
            get { return this.tCl; }
        }

        /// <summary>
        /// Get API for TDn - Target identifier for relations.
        /// </summary>
        public string TDn
        {
            get { return this.tDn; }
        }

        #region AddChildSection
        /// <summary>
        /// Method to add child objects to this Managed Object.
        /// </summary>
        /// <param name="mo">AciBase object which has to be added in this parent managed object.</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #endregion

        /// <summary>
        /// Method to serialize the managed object ConfigRtDbgrConfigImportP to a XML writer.
        /// </summary>
        /// <param name="w">XmlWriter to serialize this managed Object.</param>
        /// <param name="option">Write option to serialize only dirty properties, naming attributes or all.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "configRtDbgrConfigImportP", option);
        }

        /// <summary>
        /// Method to serialize the managed object ConfigRtDbgrConfigImportP to an XML writer with a given Xml tag name.
        /// </summary>
        /// <param name="w">XmlWriter to serialize this managed Object.</param>
        /// <param name="localName">Xml tag name specific for this item.</param>
        /// <param name="option">Write option to serialize only dirty properties, naming attributes or all.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an object that is not dirty writes nothing at all, not even
            // its element or its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;

            w.WriteStartElement(localName);
            // Every attribute is written only under All, so any other option gives a bare element
            // that still holds the children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, the rn is taken from dn by dropping everything up to the last
                // '/' outside brackets. For example, a dn of "uni/rtpolDbgrConfigImportP-[x]" gives
                // "rtpolDbgrConfigImportP-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children are written inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to deserialize the managed object ConfigRtDbgrConfigImportP from an XML reader.
        /// </summary>
        /// <param name="r">XmlReader to deserialize this managed Object.</param>
        /// <param name="Acihandle">Handle to the connection to the device.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement is false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are read in document order, and any name not listed below is kept rather
            // than dropped.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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

                        case "rn":
                            // The fallback uses the dn read so far. If rn comes before dn in the
                            // element, dn is still unset and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        default:
                            // Unknown attributes go into xtraProperty under their name with the
                            // first letter upper-cased, for example "fooBar" becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling an attribute throws, its raw value is kept in xtraProperty
                    // instead of stopping the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (empty)
            {
                return;
            }

            while (r.Read())
            {
                // This EndElement is this object's own closing tag, because each child below reads
                // through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child element becomes an object named by its tag and loads itself
                // recursively with the same handle.
                AciBase acobj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)acobj);
                acobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Method returns the relative name of object ConfigRtDbgrConfigImportP.
        /// </summary>
        /// <returns>Relative name of this object.</returns>
        public override string MakeRn() 
        {
            // The rn wraps tDn in brackets, for example a tDn of "uni/a" gives
            // "rtpolDbgrConfigImportP-[uni/a]", and a null tDn gives "rtpolDbgrConfigImportP-[]".
            StringBuilder name = new StringBuilder(string.Format("rtpolDbgrConfigImportP-[{0}]", this.tDn));
    		return name.ToString();
        }

        /// <summary>
        /// Method returns the distinguished name of the parent managed object.
        /// </summary>
        /// <returns>Distinguished name of parent managed object</returns>
        public string MakePDn()
        {
            // This always returns the fixed text "None".
            StringBuilder name = new StringBuilder(string.Format("None"));
    		return name.ToString();
        }

        /// <summary>
        /// This is the same privilege list that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #region MetaClassSection

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// modTs must be either a timestamp like "2000-01-31T23:59:59.000+00:00" or one of the
        /// listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// status is the only read-write property and takes up to three comma-separated values from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "polDefRelnHolder", "unspecified"}, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the naming property, limited to 0 to 256 characters, and it fills the "{[TDn]}"
        /// part of the rn format in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn format here must match MakeRn. OutputOnly marks the class as one the controller
        /// reports rather than one the client creates.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigRtDbgrConfigImportP", "configRtDbgrConfigImportP", "rtpolDbgrConfigImportP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {
            ConfigRtDbgrConfigImportP.DnMeta,  
            ConfigRtDbgrConfigImportP.LcOwnMeta,  
            ConfigRtDbgrConfigImportP.ModTsMeta,  
            ConfigRtDbgrConfigImportP.RnMeta,  
            ConfigRtDbgrConfigImportP.StatusMeta,  
            ConfigRtDbgrConfigImportP.TClMeta,  
            ConfigRtDbgrConfigImportP.TDnMeta,  
        });
        #endregion
    }    
}
