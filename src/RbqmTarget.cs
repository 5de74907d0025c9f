/*
 * Models a target object named "trgt-{name}", with the same XML reading, writing and dirty
 * tracking as the stage class. LoadFromXml copies attributes into fields, sends unknown or
 * unparsable ones to xtraProperty, and builds children through ClassFactory. WriteXml writes them
 * back, filtered by option. Only Name and Scope can be set; their setters validate the value and
 * OR bits 16 and 32 into dirtyMask0, alongside the shared bits 1, 2, 4 and 8 for dn, rn, status
 * and extras.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    public class RbqmTarget : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string scope;
        private ushort uid;

        private const uint FLD_MASK0_NAME = 16;
        private const uint FLD_MASK0_SCOPE = 32;
        /// <summary>
        /// 63 is 1+2+4+8+16+32, the six bits this class uses. MarkDirty relies on this sum covering
        /// every field bit.
        /// </summary>
        private const uint FLD_MASK0 = 63;

        public new static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The value list matches the Scope setter's anchored pattern, so the two must change
        /// together.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope","scope",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {  }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The naming pattern "trgt-{name}" must agree with the format in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RbqmTarget", "rbqmTarget", "trgt-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts","HealthInst","RbqmQuery","RbqmStage","RbqmUseCase" }, new string [] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta});
                
        public RbqmTarget() {
        }
        
        /// <summary>
        /// Sets the parent reference first, then registers this object with the parent's
        /// AddManagedObject.
        /// </summary>
        public RbqmTarget(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the mask with all six bits, so the next Dirty write includes dn, rn, status,
        /// name, scope and the extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
                
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
                
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
                
        public string ModTs {
            get {
                return this.modTs;
            }
        }
                
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
                
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                // A rejected name throws before the mask or the field changes. Null and empty
                // values pass, because RegularExpressionAttribute does not test them.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Name"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
                this.name = value;
            }
        }
                
        [RegularExpression(@"^(defaultValue|unspecified)$")]
        public string Scope {
            get {
                return this.scope;
            }
            set {
                // Accepts only "defaultValue" or "unspecified", plus null or empty. A value such
                // as "Unspecified" throws, because the match is case-sensitive, and leaves bit 32
                // and the field unchanged.
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName="Scope"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_SCOPE;
                this.scope = value;
            }
        }
                
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Adds to child without setting this object as the parent, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
		 
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		    WriteXml(w, "rbqmTarget", option);
		}
        
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, a clean object returns before writing its element or any children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid are written only with All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Writable attributes are written for every option except Dirty, and under Dirty only
            // when their bit is set. For example, setting Scope sets bit 32 and adds "scope".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmTarget.FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                // An empty rn is rebuilt from dn by dropping everything up to the last slash
                // outside brackets. For example, "a/b/trgt-t" gives "trgt-t".
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & RbqmTarget.FLD_MASK0_SCOPE) != 0)
            {
                w.WriteAttributeString("scope", this.scope);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // A raw "Uid" kept in xtraProperty after a failed parse replaces the typed uid here,
            // so the attribute is written once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (var prop in xtraProperty)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop.Key), prop.Value);
                }
            }
            
            // Child elements must follow all the attributes, because XmlWriter cannot add
            // attributes once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute moves, because IsEmptyElement reads false on an
            // attribute node.
            var emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                // One bad attribute, such as a uid that is not a number from 0 to 65535, falls to
                // the catch and its raw text is kept in xtraProperty. The rest of the attributes
                // are still read.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // This uses dn only if dn has already been read. An rn attribute that
                            // comes first and is empty stays empty.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // If Add throws, for example on a repeated key, the catch stores the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            
            // A self-closing element has nothing more to read, and continuing would consume the
            // parent's content.
            if (emptyElement) return;
            // Text and other non-element nodes are skipped. Each child element is built through
            // ClassFactory from its name, added to child before loading, and loaded with the same
            // handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                var obj = ClassFactory.CreateObject(r.Name);
                AciBase aciBaseObj = obj;

                child.Add(aciBaseObj);
                aciBaseObj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Gives "trgt-" followed by name. A null name yields just "trgt-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("trgt-{0}",name);
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
