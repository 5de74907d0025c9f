namespace Calranex.Aci
{
        using System;
        using System.Xml;
        using Microsoft.CSharp.RuntimeBinder;
    /// <summary>
    ///This class implements Calranex.Aci.MonRtMonNodeInfraPol
    /// </summary>
    public class MonRtMonNodeInfraPol: ManagedObject
    {
        #region "Private Variables"
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Sets the low four bits (15 is binary 1111) so that MarkDirty flags four fields at once.
        /// This class declares no other mask constant.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion
        #region "Constructors"

        /// <summary>
        ///Constructor for MonRtMonNodeInfraPol.
        /// </summary>
        public MonRtMonNodeInfraPol()
        {
        }

        /// <summary>
        ///Constructor for MonRtMonNodeInfraPol. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        public MonRtMonNodeInfraPol(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's children, so the parent
            // already sees a linked child when it is added.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
        }
        /// <summary>
        ///Constructor for MonRtMonNodeInfraPol. Object is added as child.
        /// </summary>
        /// <param name="pMo">Parent Managed Object</param>
        /// <param name="tDn">Naming Parameter of :target managed object</param>
        public MonRtMonNodeInfraPol(ManagedObject pMo, string tDn)
        {
            // Same order as the one-argument constructor. tDn is assigned only after the object is
            // attached, so the parent holds the child while its naming value is still unset.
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
            // This overwrites the mask rather than OR-ing into it, so any bits outside FLD_MASK0
            // are cleared.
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
            // The child is added without checks: no type, null or duplicate test, and its parent
            // link is not set, unlike the constructors.
            this.child.Add(mo);
        }
                
        /// <summary>
        ///  Generate XML document for all attributes of the class MonRtMonNodeInfraPol. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="option">This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "monRtMonNodeInfraPol", option);
        }
        /// <summary>
        /// Generate XML document for all attributes of the class MonRtMonNodeInfraPol. 
        /// </summary>
        /// <param name="w">XmlWriter to which the configurtion to be appended</param>
        /// <param name="localName"> LocalName for the XML element</param>
        /// <param name="option">option This param is used to filter the properties that needs to be written</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode. A dirty object in Dirty mode therefore
            // gets a bare element holding just its children.
            if (WriteXmlOption.All == option)
            {
                // A null value makes WriteAttributeString write an empty attribute, so unset
                // fields still appear as attributes.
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
                // When rn is empty but dn is set, rn becomes the last dn segment. For example, dn
                // "a/b/rtinfraMonNodeInfraPol-[x]" gives rn "rtinfraMonNodeInfraPol-[x]".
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
            // Children are written inside this element, after the attributes, because no attribute
            // may be written once child content starts.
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
            // This is read before moving through the attributes, because IsEmptyElement refers to
            // the element node and the attribute loop moves the reader off it.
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
                            // This only falls back to dn if dn was already read. It depends on dn
                            // coming before rn in the attribute order.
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
                            // Unknown attributes are kept under a name with the first letter
                            // capitalised.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // An element written as self-closing has no children and no end tag, so reading on
            // would consume the following sibling content.
            if (empty) return;
            while(r.Read())
            {
                // The end tag of this element stops the loop. Each child's LoadFromXml is expected
                // to consume its own end tag first.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child type is chosen by element name. The cast throws if the factory returns
                // something that is not an AciBase.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // The child is added before it is loaded, so it stays in the list even if loading
                // throws partway through.
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// This method returns Rn for this MO based on the naming properties.
        /// </summary>
        /// <returns>Naming propertiers are returned in Rn.</returns>
        public override string MakeRn()
        {
            // The rn wraps tDn in brackets, matching the Meta template
            // "rtinfraMonNodeInfraPol-{[TDn]}". For example, tDn "x" gives
            // "rtinfraMonNodeInfraPol-[x]". A null tDn gives "rtinfraMonNodeInfraPol-[]".
            return string.Format("rtinfraMonNodeInfraPol-[{0}]", this.tDn);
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
            "access-connectivity-l1",
            "access-protocol-ops",
            "admin",
            "ops"
        };
        #region "Property MetaData - Dn"
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - LcOwn"
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ( "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - ModTs"
        /// <summary>
        /// Pattern for modTs: a date and time with optional milliseconds and an optional "+hh:mm"
        /// offset. It is not anchored at either end.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - Rn"
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - Status"
        /// <summary>
        /// Status is the only read-write property: up to three of created, modified and deleted,
        /// separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - TCl"
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ( "TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccNodePGrp", "unspecified"}, new string[] {"0-4294967295"}  );
        #endregion

        #region "Property MetaData - T-Dn"
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ( "TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}  );
        #endregion

        /// <summary>
        /// Output-only class with tDn as its only naming property. The property list must match the
        /// attributes read and written above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonNodeInfraPol", "monRtMonNodeInfraPol", "rtinfraMonNodeInfraPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, AccessPrivilege, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
