namespace Calranex.Aci
{
        using System;
        using System.Xml;
        using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    ///This class implements Calranex.Aci.MonRtMonPolIfPolCons
    /// </summary>
    public class MonRtMonPolIfPolCons: ManagedObject
    {
        #region "Private Variables"
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Sets the low four bits (15 is binary 1111) for MarkDirty, even though this class has one
        /// field more than the other two, tSKey.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion
        #region "Constructors"

        /// <summary>
        ///Constructor for MonRtMonPolIfPolCons.
        /// </summary>
        public MonRtMonPolIfPolCons()
        {
        }

        /// <summary>
        ///Constructor for MonRtMonPolIfPolCons. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public MonRtMonPolIfPolCons(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's children.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
        }
        /// <summary>
        ///Constructor for MonRtMonPolIfPolCons. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        /// <param name="tDn">Naming Parameter of :target managed object</param>
        public MonRtMonPolIfPolCons(ManagedObject pMo, string tDn)
        {
            // tDn is assigned after the object is attached, so the parent briefly holds a child
            // with no naming value.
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
            // This overwrites the whole mask rather than OR-ing into it.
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
        /// Get function for TSKey property.
        /// </summary>
        public string TSKey { get { return this.tSKey; } }

        /// <summary>
        /// Function to add a class. This method will add any class as child of this class class.
        /// </summary>
        /// <param name="mo">Managed object</param>
        public void AddChild(ManagedObject mo)
        {
            // The child is added without any type, null or duplicate check, and its parent link is
            // not set.
            this.child.Add(mo);
        }
                
        /// <summary>
        ///  Generate XML document for all attributes of the class MonRtMonPolIfPolCons. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="option">This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "monRtMonPolIfPolCons", option);
        }
        /// <summary>
        /// Generate XML document for all attributes of the class MonRtMonPolIfPolCons. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="localName"> LocalName for the XML element</param>
        /// <param name="option">option This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // All attributes, tSKey included, are written only in All mode. Dirty mode gives a
            // bare element holding just its children.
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
                // When rn is empty, the last dn segment is used instead. For example, dn
                // "a/rtl1MonPolIfPolCons-[x]" gives "rtl1MonPolIfPolCons-[x]".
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
            if (WriteXmlOption.All == option)
            {
                // tSKey is written last. It is read-only and takes no part in naming.
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            // Children follow the attributes, because attributes cannot be written after child
            // content.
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
            // This is captured before the attribute loop moves the reader off the element node.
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
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element.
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
                        case "tSKey":
                            this.tSKey = r.Value;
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
            // A self-closing element has no end tag, so reading further would consume sibling
            // content.
            if (empty) return;
            while(r.Read())
            {
                // This element's end tag stops the loop, once each child has consumed its own end
                // tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The factory picks the child type by element name. The cast throws if the result
                // is not an AciBase.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // The child is already in the list, so a failed load leaves it there partly
                // filled.
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// This method returns Rn for this MO based on the naming properties.
        /// </summary>
        /// <returns>Naming propertiers are returned in Rn.</returns>
        public override string MakeRn()
        {
            // The result matches the Meta template "rtl1MonPolIfPolCons-{[TDn]}". For example, tDn
            // "x" gives "rtl1MonPolIfPolCons-[x]".
            return string.Format("rtl1MonPolIfPolCons-[{0}]", this.tDn);
        }
        
        /// <summary>
        ///This method returns parent dn with pkeys.
        /// </summary>
        /// <returns>PDn with pKeys</returns>
        public string MakePDn()
        {
            return "None";
        }
        /// <summary>
        /// The only privilege entry is an empty string, unlike the named privileges of
        /// MonRtMonNodeInfraPol.
        /// </summary>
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
        /// The target class is limited to these interface classes, plus defaultValue and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cnwAggrIf", "cnwPhysIf", "defaultValue", "l1EthIf", "l1PhysIf", "pcAggrIf", "unspecified"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - T-Dn"
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - TSKey"
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta ( "TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        /// <summary>
        /// Output-only class with tDn as its only naming property. TSKeyMeta is included here,
        /// matching the extra attribute handled above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonPolIfPolCons", "monRtMonPolIfPolCons", "rtl1MonPolIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, AccessPrivilege, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});
    }
}
