namespace Calranex.Aci
{
        using System;
        using System.Xml;
        using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    ///This class implements Calranex.Aci.MonRtMonPolModulePolCons
    /// </summary>
    public class MonRtMonPolModulePolCons: ManagedObject
    {
        #region "Private Variables"
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Sets the low four bits (15 is binary 1111) for MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion
        #region "Constructors"

        /// <summary>
        ///Constructor for MonRtMonPolModulePolCons.
        /// </summary>
        public MonRtMonPolModulePolCons()
        {
        }

        /// <summary>
        ///Constructor for MonRtMonPolModulePolCons. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public MonRtMonPolModulePolCons(ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent's children.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
        }
        /// <summary>
        ///Constructor for MonRtMonPolModulePolCons. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        /// <param name="tDn">Naming Parameter of :target managed object</param>
        public MonRtMonPolModulePolCons(ManagedObject pMo, string tDn)
        {
            // tDn is assigned after the object is attached to the parent.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject( this);
            this.tDn = tDn;
        }
        #endregion
        /// <summary>
        /// Marks current MO dirty
        /// </summary>
        public override void MarkDirty()
        {
            // This overwrites the mask rather than OR-ing into it.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Get ChildAction. Not exposed through DME directly.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Get function for LcOwn property.
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }
        /// <summary>
        /// Get function for ModTs property.
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        /// Get function for TCl property.
        /// </summary>
        public string TCl { get { return this.tCl; } }
        /// <summary>
        /// Get function for TDn property.
        /// </summary>
        public string TDn { get { return this.tDn; } }

        /// <summary>
        /// Function to add a class. This method will add any class as child of this class class.
        /// </summary>
        /// <param name="mo">Managed object</param>
        public void AddChild(ManagedObject mo)
        {
            // The child is added without any checks, and its parent link is not set.
            this.child.Add(mo);
        }
                
        /// <summary>
        ///  Generate XML document for all attributes of the class MonRtMonPolModulePolCons. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="option">This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "monRtMonPolModulePolCons", option);
        }
        /// <summary>
        /// Generate XML document for all attributes of the class MonRtMonPolModulePolCons. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="localName"> LocalName for the XML element</param>
        /// <param name="option">option This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object and its whole subtree produce no output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only in All mode. Dirty mode gives a bare element holding
            // just its children.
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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty, the last dn segment is used. For example, dn
                // "a/rteqptMonPolModulePolCons-[x]" gives "rteqptMonPolModulePolCons-[x]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children are written after the attributes, as XmlWriter requires.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Loads the MO tree from XML element stream. This function accepts a XmlReader object.
        /// </summary>
        /// <param name="r">XmlReader Object.</param>
        /// <param name="Acihandle"> Acihandle to connect the managed object</param>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // This is captured before the attribute loop leaves the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try{
                    switch(r.Name)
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
                            // The dn fallback depends on dn being read before rn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown names are stored capitalised.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // A self-closing element has no children and no end tag to read up to.
            if (empty) return;
            while(r.Read())
            {
                // This element's end tag ends the loop.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The factory picks the child type by element name. The cast throws on a
                // non-AciBase result.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // The child is added before it is loaded, so a failed load leaves it in the list.
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// This method returns Rn for this MO based on the naming properties.
        /// </summary>
        /// <returns>Naming propertiers are returned in Rn.</returns>
        public override string MakeRn()
        {
            // The result matches the Meta template "rteqptMonPolModulePolCons-{[TDn]}". For
            // example, tDn "x" gives "rteqptMonPolModulePolCons-[x]".
            return string.Format("rteqptMonPolModulePolCons-[{0}]", this.tDn);
        }
        
        /// <summary>
        ///This method returns parent dn with pkeys.
        /// </summary>
        /// <returns>PDn with pKeys</returns>
        public string MakePDn()
        {
            return "None";
        }
        public static string[] AccessPrivilege = {
            ""
        };
        #region "Property MetaData - Dn"
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - LcOwn"
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - ModTs"
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - Rn"
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - Status"
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - TCl"
        /// <summary>
        /// The target class is limited to these equipment classes, plus defaultValue and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "eqptBoard", "eqptCard", "eqptExtChCard", "eqptFC", "eqptLC", "eqptNic", "eqptSupC", "eqptSysC", "unspecified"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - T-Dn"
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        /// <summary>
        /// Output-only class named by tDn. The property list matches the attributes handled above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonPolModulePolCons", "monRtMonPolModulePolCons", "rteqptMonPolModulePolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, AccessPrivilege, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
