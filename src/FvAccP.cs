namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The class FvAccP
    /// </summary>
    public class FvAccP : ManagedObject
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
        /// Encapsulations
        /// </summary>
        private string encap;

        /// <summary>
        /// Previous owner
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// The timestamp of the last modification made for this MO
        /// </summary>
        private string modTs;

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
        /// Unique id of the object
        /// </summary>
        private ushort uid;

        /// <summary>
        /// FLD_MASK for Descr is 0x10
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;

        /// <summary>
        /// FLD_MASK for Encap is 0x20
        /// </summary>
        private const uint FLD_MASK0_ENCAP = 0x20;

        /// <summary>
        /// FLD_MASK for Name is 0x40
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x40;

        /// <summary>
        /// FLD_MASK for OwnerKey is 0x80
        /// </summary>
        private const uint FLD_MASK0_OWNERKEY = 0x80;

        /// <summary>
        /// FLD_MASK for OwnerTag is 0x100
        /// </summary>
        private const uint FLD_MASK0_OWNERTAG = 0x100;

        /// <summary>
        /// FLD_MASK 0x1ff
        /// </summary>
        private const uint FLD_MASK0 = 0x1ff;

        /// <summary>
        /// class local type id
        /// </summary>
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Initializes a new instance of the FvAccP class.
        /// </summary>
        public FvAccP()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FvAccP class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject</param>
        public FvAccP(ManagedObject pMo)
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
            // WriteXml tests for dn, rn, status and extra properties, so a Dirty write then emits
            // every writable attribute.
            this.dirtyMask0 = FvAccP.FLD_MASK0;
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
                // ValidateProperty throws ValidationException when the value fails the
                // RegularExpression pattern above. The dirty bit and the field are set only after
                // it passes, so a rejected value leaves both unchanged. The pattern allows an
                // empty string, and the RegularExpression attribute treats null as valid.
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "Descr";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAccP.FLD_MASK0_DESCR;
                this.descr = value;
            }
         }

        /// <summary>
        /// Gets or sets the attribute Encap
        /// Encapsulations
        /// </summary>
        public string Encap 
        {
            get
            {
                return this.encap;
            }

            set
            {
                // Encap has no RegularExpression attribute, so any value is accepted here without
                // validation. EncapMeta carries a pattern, but this setter never checks it.
                dirtyMask0 |= FvAccP.FLD_MASK0_ENCAP;
                this.encap = value;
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
        /// Gets or sets the attribute Name
        /// Name
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string Name 
        {
            get
            {
                return this.name;
            }

            set
            {
                // The name pattern here allows zero to 64 characters, so an empty name passes
                // validation.
                ValidationContext vCtx = new ValidationContext(this, null, null);
                vCtx.MemberName = "Name";
                Validator.ValidateProperty(value, vCtx);
                dirtyMask0 |= FvAccP.FLD_MASK0_NAME;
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
                dirtyMask0 |= FvAccP.FLD_MASK0_OWNERKEY;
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
                dirtyMask0 |= FvAccP.FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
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
            this.WriteXml(w, "fvAccP", option);
        }

        /// <summary>
        /// Write the XML Serialized data of the class and all children to XML writer with name Localname.
        /// </summary>
        /// <param name="w">XML Writer</param>
        /// <param name="localName">XML name of the class used is case sensetive</param>
        /// <param name="option">Write option</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no changed fields writes nothing, not even its element.
            // Its children are skipped too, because childWriteXml is only reached after the start
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid are read-only and have no dirty bit, so they are
            // written only in the All option. They never appear in a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAccP.FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0 to 3 (0x1, 0x2, 0x4, 0x8) are tested by literal shifts for dn, rn, status and
            // extra properties. The class's own field masks therefore start at 0x10 so they do not
            // overlap these bits.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 0)) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAccP.FLD_MASK0_ENCAP) != 0))
            {
                w.WriteAttributeString("encap", this.encap);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAccP.FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAccP.FLD_MASK0_OWNERKEY) != 0))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FvAccP.FLD_MASK0_OWNERTAG) != 0))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 1)) != 0))
            {
                // When rn is empty but dn is set, rn is taken as the text after the last slash of
                // dn. For example, dn "uni/tn-a/x" gives rn "x", and a dn with no slash is written
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 2)) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                // uid is a ushort, so XmlConvert writes it as a decimal number in the range 0 to
                // 65535.
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & (1 << 3)) != 0))
            {
                // Extra properties are stored with an upper-case first character when loaded. They
                // are lowered again here, so an attribute read as "fooBar" is written back as
                // "fooBar".
                foreach (string prop in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), this.xtraProperty[prop]);
                }
            }

            // Children are written inside this element, before it is closed, so they nest under it
            // in the XML output.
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
            // IsEmptyElement must be read now, while the reader is still on the element.
            // MoveToNextAttribute moves the reader onto attributes, and there this property no
            // longer describes the element.
            bool curHasNxtC = r.IsEmptyElement;    

            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try 
                {            	  
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        // Values read from XML are assigned straight to the fields, bypassing the
                        // setters. Loaded data is therefore not validated and does not set any
                        // dirty bits.
                        case "descr": this.descr = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "encap": this.encap = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "ownerKey": this.ownerKey = r.Value; break;
                        case "ownerTag": this.ownerTag = r.Value; break;
                        // This derives rn from dn only if dn was read first. If the rn attribute
                        // comes before dn in the XML, an empty rn stays empty.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // A uid that is not a valid number from 0 to 65535 throws here. The catch
                        // block below then keeps it as an extra property "Uid" instead of setting
                        // this.uid.
                        case "uid": this.uid = XmlConvert.ToUInt16(r.Value); break;
                        // Unknown attributes are kept under an upper-case first-letter name so
                        // they can be written back later.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // A self-closing element has no children and no end tag, so the child loop must not
            // run. Running it would read on into sibling nodes.
            if (curHasNxtC)
                return;

            while (r.Read())
            {
                // The first EndElement reached here is this element's own closing tag, because
                // each child's LoadFromXml consumes its own end tag before returning.
                if (r.NodeType == XmlNodeType.EndElement)
                  return;
                if (r.NodeType != XmlNodeType.Element)
                  continue;
                AciBase alfFvFabricPathEpParent = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before its contents are loaded, so it stays in
                // the list even if its load throws.
                this.child.Add(alfFvFabricPathEpParent);
                alfFvFabricPathEpParent.LoadFromXml(r, Acihandle);
            }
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
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] {  "0-4294967295" });

        /// <summary>
        /// Meta information of the class FvAccP
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("FvAccP", "fvAccP", "accp", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DescrMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta}); 
    }

}
