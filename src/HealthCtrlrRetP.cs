/*
 * Models one "healthCtrlrRetP" managed object: its settable fields, the static metadata that
 * describes each property, and its conversion to and from XML. Public setters check values against
 * regular expressions and set a bit in dirtyMask0, and WriteXml reads those bits in Dirty mode to
 * write only the attributes that changed. LoadFromXml fills the fields straight from reader
 * attributes without validation or dirty marking, then builds child objects through ClassFactory
 * and loads them recursively. A parent can be given at construction, and MakePDn returns the fixed
 * parent DN.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    #region Managed Object Implementation
    public class HealthCtrlrRetP : ManagedObject
    {
        /// <summary>
        /// Privilege names required for this object; the same single "admin" entry also appears in
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"
        };

        private string childAction = null;

        private string descr;

        /// <summary>
        /// Metadata for Descr: read-write, up to 128 characters from the listed set, with the same
        /// pattern the Descr property attribute enforces.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295" });
        

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
        

        private string lcOwn;

        /// <summary>
        /// LcOwn is read-only, and its metadata lists the named values it may take rather than a
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295" });
        

        private string maxSize;

        /// <summary>
        /// MaxSize metadata allows the named value "defaultValue" or a number in 1000-500000,
        /// matching the pattern on the MaxSize property.
        /// </summary>
        public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,null, new string[]{"defaultValue"}, new string[]{"1000-500000" });
        

        private string modTs;

        /// <summary>
        /// ModTs is read-only; the pattern accepts timestamps such as
        /// 2000-01-31T23:59:59.000+05:30, with optional milliseconds and offset, besides the named
        /// values "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295" });
        

        private string name;

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,"[\\-\\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295" });
        

        private string ownerKey;

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295" });
        

        private string ownerTag;

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295" });
        

        private string purgeWin;

        /// <summary>
        /// PurgeWin metadata allows "defaultValue" or a number in 100-1000, matching the PurgeWin
        /// property pattern.
        /// </summary>
        public static readonly AciPropertyMeta PurgeWinMeta = new AciPropertyMeta("PurgeWin", "purgeWin", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,null, new string[]{"defaultValue"}, new string[]{"100-1000" });
        

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295" });
        

        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted,
        /// e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295" });
        

        private ushort uid;

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295" });
        

        /// <summary>
        /// Class-level description tying the XML tag name to the twelve property metadata entries
        /// above, along with two related names and the required privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HealthCtrlrRetP", "healthCtrlrRetP", "ifchretp",_VersionMeta.Version102j , AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate","HealthRtHealthCtrlrRetP"},new string[]{"admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, MaxSizeMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PurgeWinMeta, RnMeta, StatusMeta, UidMeta});


        /// <summary>
        /// All ten dirty bits, 1 through 512, set at once; bits 1, 2, 4 and 8 are tested as
        /// literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 1023;

        private const uint FLD_MASK0_DESCR = 16;

        private const uint FLD_MASK0_MAXSIZE = 32;

        private const uint FLD_MASK0_NAME = 64;

        private const uint FLD_MASK0_OWNERKEY = 128;

        private const uint FLD_MASK0_OWNERTAG = 256;

        private const uint FLD_MASK0_PURGEWIN = 512;

        public HealthCtrlrRetP()
        {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo lists this object among
        /// its children. pMo must not be null.
        /// </summary>
        public HealthCtrlrRetP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks every tracked field dirty, so a later Dirty-mode WriteXml writes the same writable
        /// attributes as All mode; the read-only attributes stay excluded.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Returns the current ChildAction property value.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                // Validator.ValidateProperty throws a ValidationException when the value breaks
                // the pattern, so a rejected value leaves both the field and the dirty bit
                // unchanged. RegularExpressionAttribute treats null and empty strings as valid.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Descr"});

                // The bit is set even when the new value equals the old one, so any assignment
                // makes Descr appear in Dirty-mode output.
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        

        /// <summary>
        /// Read-only here; only LoadFromXml assigns it.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// The first branch covers 1000-99999 (four or five digits, no leading zero), the second
        /// 100000-499999, then 500000 exactly. For example "999" fails because it has only three
        /// digits, and "500001" matches no branch.
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{3,4}|[1-4][0-9]{5}|500000|defaultValue)$")]
        public string MaxSize
        {
            get
            {
                return this.maxSize;
            }
            set
            {
                // On failure the exception propagates and dirtyMask0 stays untouched.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "MaxSize"});

                dirtyMask0 |= FLD_MASK0_MAXSIZE;
                this.maxSize = value;
            }
        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Up to 64 characters from letters, digits, and the characters - . : _ only; spaces are
        /// rejected.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Name"});

                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerKey"});

                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerTag"});

                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        
        /// <summary>
        /// "[1-9][0-9]{2}" covers 100-999, and "1000" is listed separately, so "099" and "1001" are
        /// both rejected.
        /// </summary>
        [RegularExpression(@"^([1-9][0-9]{2}|1000|defaultValue)$")]
        public string PurgeWin
        {
            get
            {
                return this.purgeWin;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "PurgeWin"});

                dirtyMask0 |= FLD_MASK0_PURGEWIN;
                this.purgeWin = value;
            }
        }
        
        /// <summary>
        /// Parsed from the "uid" attribute in LoadFromXml and written back only in All mode.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Adds to the child list only; unlike the parent constructor it does not set the child's
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Writes the xml for the managed object.
        /// </summary>
        /// <param name="w">An XmlWriter object.</param>
        /// <param name="option">Option for writing xml, can be all or dirty</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "healthCtrlrRetP", option);
        }
           
        
        /// <summary>
        /// Writes object xml data to specified XML writer.
        /// </summary>
        /// <param name="w">An XmlWriter object.</param>
        /// <param name="localName">Name of the xml tag.</param>
        /// <param name="option">Option for writing xml, can be all or dirty</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
		   //skip writing the xml if required fields is not dirty.
            if ((option==WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            //
            // Attributes
            //
            if (WriteXmlOption.All == option)
            {
                // A null field is written as an empty attribute instead of being left out.
                w.WriteAttributeString("childAction", this.childAction == null ? "" : childAction.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_DESCR) != 0)))
            {
                w.WriteAttributeString("descr", this.descr == null ? "" : descr.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 1) != 0)))
            {
                w.WriteAttributeString("dn", this.dn == null ? "" : dn.ToString());                
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn == null ? "" : lcOwn.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_MAXSIZE) != 0)))
            {
                w.WriteAttributeString("maxSize", this.maxSize == null ? "" : maxSize.ToString());                
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs == null ? "" : modTs.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_NAME) != 0)))
            {
                w.WriteAttributeString("name", this.name == null ? "" : name.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)))
            {
                w.WriteAttributeString("ownerKey", this.ownerKey == null ? "" : ownerKey.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)))
            {
                w.WriteAttributeString("ownerTag", this.ownerTag == null ? "" : ownerTag.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & FLD_MASK0_PURGEWIN) != 0)))
            {
                w.WriteAttributeString("purgeWin", this.purgeWin == null ? "" : purgeWin.ToString());                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 2) != 0)))
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // takes the longest prefix ending in a "/" outside square brackets (balancing
                // group d tracks bracket depth) and removes it. For "a/b/x-[c/d]" it removes
                // "a/b/" and leaves "x-[c/d]", because the "/" inside the brackets is at depth 1
                // and cannot end the match.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);           
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 4) != 0)))
            {
                w.WriteAttributeString("status", this.status == null ? "" : status.ToString());                
            }
            // If uid failed to parse on load, its raw text was stored in xtraProperty under "Uid"
            // and is written by the loop below, so uid is skipped here to avoid writing the same
            // attribute twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));                
            }
            if (((option!=WriteXmlOption.Dirty)||((dirtyMask0 & 8) != 0)))
            {
                foreach(string key in this.xtraProperty.Keys)
                {
                     // Keys are stored with an upper-case first letter and written with a
                     // lower-case one, so attribute names read in by LoadFromXml come back out in
                     // their original form.
                     w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key].ToString());                
                }
            }
            // Children are written inside this element, after all of its attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
			
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before reading attributes, because after MoveToNextAttribute the reader
            // sits on an attribute node and IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            //
            // Attributes
            //
            while(r.MoveToNextAttribute())
            {
                try
                {
                switch(r.Name)
                {
                case "childAction":
                    // Attributes go straight into the fields, skipping property validation, and no
                    // dirty bits are set, so a freshly loaded object is not dirty through these
                    // fields.
                    this.childAction = r.Value;                    
                    break;

                case "descr":
                    this.descr = r.Value;                    
                    break;

                case "dn":
                    this.dn = r.Value;                    
                    break;

                case "lcOwn":
                    this.lcOwn = r.Value;                    
                    break;

                case "maxSize":
                    this.maxSize = r.Value;                    
                    break;

                case "modTs":
                    this.modTs = r.Value;                    
                    break;

                case "name":
                    this.name = r.Value;                    
                    break;

                case "ownerKey":
                    this.ownerKey = r.Value;                    
                    break;

                case "ownerTag":
                    this.ownerTag = r.Value;                    
                    break;

                case "purgeWin":
                    this.purgeWin = r.Value;                    
                    break;

                case "rn":
                    // The derivation reads the dn already loaded, so it gives the intended result
                    // only when the dn attribute comes before rn in the input.
                    this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;                    
                    break;

                case "status":
                    this.status = r.Value;                    
                    break;

                case "uid":
                    // Throws on text that is not a 16-bit unsigned number, such as "70000" or
                    // "abc", and the catch below then keeps the raw text as an extra property.
                    this.uid = XmlConvert.ToUInt16(r.Value);                    
                    break;

                default:
                    // Unknown attributes are kept with an upper-cased first letter so WriteXml can
                    // write them back.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

                }
                }  catch (Exception)
                {
                    // Reached when a case above throws, including when Add fails; the indexer
                    // assignment stores the value and replaces any earlier one under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// An empty element has no children or end tag, so reading further would consume nodes
			// belonging to the parent.
			if (isEmpty)
			     {return;}
            // Elements 
            //
            // Child managed objects
            //
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Child elements are consumed by their own recursive LoadFromXml calls, so the
                    // first end element seen here is this element's own closing tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The tag name picks the concrete class; the child is added to the list before it
                // loads, and it reads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Parent DN is the fixed value "uni/controller", independent of any field of this object.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/controller");
        }
    }
    #endregion
}
