namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The class FvAp
    /// </summary>
    public class FvAp : ManagedObject
    {
        /// <summary>
        /// Revision number of the last state modificatio
        /// </summary>
        private string childAction;

        /// <summary>
        /// Description
        /// </summary>
        private string descr;

        /// <summary>
        /// Previous owner
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// The timestamp of the last modification made for this MO
        /// </summary>
        private string modTs;

        /// <summary>
        /// Monitoring policy distinguished name
        /// </summary>
        private string monPolDn;

        /// <summary>
        /// Name
        /// </summary>
        private string name;

        /// <summary>
        /// Owner Key
        /// </summary>
        private string ownerKey;

        /// <summary>
        /// Owner Tag
        /// </summary>
        private string ownerTag;

        /// <summary>
        /// QoS priority class
        /// </summary>
        private string prio;

        /// <summary>
        /// Unique id of the object
        /// </summary>
        private ushort uid;

        /// <summary>
        /// FLD_MASK for Descr is 0x10
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;

        /// <summary>
        /// FLD_MASK for Name is 0x20
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x20;

        /// <summary>
        /// FLD_MASK for OwnerKey is 0x40
        /// </summary>
        private const uint FLD_MASK0_OWNERKEY = 0x40;

        /// <summary>
        /// FLD_MASK for OwnerTag is 0x80
        /// </summary>
        private const uint FLD_MASK0_OWNERTAG = 0x80;

        /// <summary>
        /// FLD_MASK for Prio is 0x100
        /// </summary>
        private const uint FLD_MASK0_PRIO = 0x100;

        /// <summary>
        /// FLD_MASK 0x1ff
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;

        /// <summary>
        /// class local type id
        /// </summary>
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Initializes a new instance of the FvAp class.
        /// </summary>
        public FvAp()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FvAp class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject</param>
        public FvAp(ManagedObject pMo)
        {
            // The parent link is set before the object is added to the parent, so the parent
            // already sees this object's parent when it registers the child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Function to mark the current object dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Sets every bit from 0x1 to 0x100, including the shared low bits 0x1 to 0x8 that
            // WriteXml uses for dn, rn, status and extra properties. In this class Prio has the
            // highest field bit, 0x100.
            this.dirtyMask0 = FvAp.FLD_MASK0;
        }

        /// <summary>
        /// Gets the value of attribute ChildAction.
        /// Revision number of the last state modificatio
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Gets or sets the attribute Descr
        /// Description
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get
            {
                return this.descr;
            }

            set
            {
                // ValidateProperty throws ValidationException on a pattern mismatch, before the
                // dirty bit or the field is changed. The RegularExpression attribute passes null
                // as valid.
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "Descr";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAp.FLD_MASK0_DESCR;
                this.descr = value;
            }
         }

        /// <summary>
        /// Gets the value of attribute LcOwn.
        /// Previous owner
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Gets the value of attribute ModTs.
        /// The timestamp of the last modification made for this MO
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Gets the value of attribute MonPolDn.
        /// Monitoring policy distinguished name
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Gets or sets the attribute Name
        /// Name
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        {
            get
            {
                return this.name;
            }

            set
            {
                // Unlike FvAccP, this pattern needs one to 64 characters, because the name forms
                // the rn "ap-{name}". An empty string is rejected, but null still passes the
                // attribute.
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "Name";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAp.FLD_MASK0_NAME;
                this.name = value;
            }
         }

        /// <summary>
        /// Gets or sets the attribute OwnerKey
        /// Owner Key
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        {
            get
            {
                return this.ownerKey;
            }

            set
            {
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "OwnerKey";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAp.FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
         }

        /// <summary>
        /// Gets or sets the attribute OwnerTag
        /// Owner Tag
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        {
            get
            {
                return this.ownerTag;
            }

            set
            {
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "OwnerTag";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAp.FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
         }

        /// <summary>
        /// Gets or sets the attribute Prio
        /// QoS priority class
        /// </summary>
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio 
        {
            get
            {
                return this.prio;
            }

            set
            {
                // The pattern allows only the five listed values. PrioMeta lists the same five as
                // its allowed constants instead of a pattern.
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "Prio";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAp.FLD_MASK0_PRIO;
                this.prio = value;
            }
         }

        /// <summary>
        /// Gets the value of attribute Uid.
        /// Unique id of the object
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Add child ManagedObject to the class.
        /// </summary>
        /// <param name="mo">the child ManagedObject to add</param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Write the XML Serialized data of the class and all children to XML writer.
        /// </summary>
        /// <param name="w">XML Writer</param>
        /// <param name="option">write option</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fvAp", option);
        }

        /// <summary>
        /// Write the XML Serialized data of the class and all children to XML writer with name Localname.
        /// </summary>
        /// <param name="w">XML Writer</param>
        /// <param name="localName">XML name of the class used is case sensetive</param>
        /// <param name="option">Write option</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changed fields writes nothing, and none of its
            // children are written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAp.FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0 to 3 are shared with the base object for dn, rn, status and extra properties.
            // Because of this, this class's own masks begin at 0x10.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 0)) != 0))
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
            // monPolDn is read-only with no dirty bit, so, like lcOwn, modTs, childAction and uid,
            // it is written only in the All option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAp.FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAp.FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAp.FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAp.FLD_MASK0_PRIO) != 0))
            {
                w.WriteAttributeString("prio", this.prio);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 1)) != 0))
            {
                // When rn is empty but dn is set, rn is taken as the text after the last slash of
                // dn. For example, dn "uni/tn-a/ap-web" gives "ap-web".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 3)) != 0))
            {
                // The first character of each key is lowered again, reversing the upper-casing
                // applied when the attribute was loaded.
                foreach (string prop in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load the XML Serialized data of the class and all children from XML reader.
        /// </summary>
        /// <param name="r">The XML reader input</param>
        /// <param name="Acihandle">The ACI connection handle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // IsEmptyElement is read before the attribute walk, which moves the reader off the
            // element.
            bool curHasNxtC = r.IsEmptyElement;    

            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try 
                {            	  
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        // Loaded values bypass the setters, so they are neither validated nor
                        // marked dirty.
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "ownerKey": this.ownerKey = r.Value; break;
                        case "ownerTag": this.ownerTag = r.Value; break;
                        case "prio": this.prio = r.Value; break;
                        // This derives rn from dn only if dn was read earlier in the attribute
                        // order.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // An out-of-range or non-numeric uid throws here, and the catch block
                        // below stores it as the extra property "Uid" instead.
                        case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // A self-closing element has no end tag, so the read loop below would run into sibling
            // nodes if it were entered.
            if (curHasNxtC)
                return;

            while (r.Read())
            {
                // Each child load consumes its own end tag, so the EndElement seen here belongs to
                // this element.
                if (r.NodeType == XmlNodeType.EndElement)
                  return;
                if (r.NodeType != XmlNodeType.Element)
                  continue;
                AciBase alfFvFabricPathEpParent = ClassFactory.CreateObject(r.Name);
                this.child.Add(alfFvFabricPathEpParent);
                alfFvFabricPathEpParent.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the URI fragment of the Managed Object.
        /// </summary>
        /// <returns>Relative name of the class</returns>
        public override string MakeRn()
        {
            // With a null name this yields "ap-". Because the Name setter rejects an empty string,
            // an empty name can only come from loaded XML or an unset field.
            return string.Format("ap-{0}", this.name);
        }

        /// <summary>
        /// Returns the URI fragment of the Managed Object.
        /// </summary>
        /// <returns>Relative name of the class</returns>
        public string MakePDn()
        {
            // Always returns the fixed text "None", whatever the object's state.
            return string.Format("None");
        }
        
        /// <summary>
        /// access privilege
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-network-profile" };

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAp
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("FvAp", "fvAp", "ap-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "FvAEPg", "FvRsApMonPol", "HealthInst", "HealthNodeInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst" }, new string[] { "admin", "tenant-network-profile" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrioMeta, RnMeta, StatusMeta, UidMeta}); 
    }

}
