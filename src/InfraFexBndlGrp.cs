/*
 * Models one managed object named by a validated name and moves it to and from XML. Its relative
 * name is "fexbundle-" followed by that name. Static meta fields describe its properties,
 * privileges and rn template, and instance fields hold the attribute values. Each writable
 * property checks the new value against a regular expression and then sets a bit in dirtyMask0;
 * WriteXml with the Dirty option emits only the fields whose bits are set, while All emits
 * everything. LoadFromXml fills the fields straight from attributes, with no validation and no
 * dirty bits, keeps unknown attributes in xtraProperty, and builds child objects recursively
 * through ClassFactory.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;


    /// <summary>
    /// dn, rn, status, dirtyMask0, xtraProperty, child and the helper calls used below come from
    /// ManagedObject; only the fields and masks specific to this class are declared here.
    /// </summary>
    public class InfraFexBndlGrp : ManagedObject
    {
    // The access property access information of each class. 
    public static string[] AccessPrivilege = { "access-connectivity-l1", "access-equipment", "admin" };
    // The meta information of the class InfraFexBndlGrp: property information, relationship information and others. 
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta LagTMeta = new AciPropertyMeta("LagT", "lagT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "link", "node", "not-aggregated"}, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  }  );
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  }  );

        /// <summary>
        /// The rn template "fexbundle-{name}" has the same shape MakeRn builds, and the privilege
        /// array repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraFexBndlGrp", "infraFexBndlGrp", "fexbundle-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "InfraRsFexBndlGrpToAggrIf", "InfraRsMonFexInfraPol", "InfraRtAccBaseGrp", "InfraRtFexGrp" }, new string[] {"access-connectivity-l1", "access-equipment", "admin"}, new AciPropertyMeta[] { DescrMeta,DnMeta,LagTMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta  }); 
        /// <summary>
        /// childAction, lagT, lcOwn, modTs, monPolDn and uid have no setters and are filled only by
        /// LoadFromXml.
        /// </summary>
        private string childAction; private string descr; private string lagT; private string lcOwn; private string modTs; private string monPolDn; private string name; private string ownerKey; private string ownerTag; private ushort uid; 

        // prop mask
        private const uint FLD_MASK0_DESCR = 1u << 4;   
        private const uint FLD_MASK0_NAME = 1u << 5;   
        private const uint FLD_MASK0_OWNERKEY = 1u << 6;   
        private const uint FLD_MASK0_OWNERTAG = 1u << 7;   
        /// <summary>
        /// Unites the local bits 4 to 7 with the base DN, RN, STATUS and XTRAPROPERTY masks;
        /// read-only fields have no bit, so a Dirty write can never emit them.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;

    
            public InfraFexBndlGrp() : base() 
        {
        }
        
        /// <summary>
        /// Sets the parent first and then registers this object with pMo; a null pMo fails no later
        /// than the AddManagedObject call.
        /// </summary>
        public InfraFexBndlGrp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Assigns rather than ORs the full mask, so a following Dirty write emits descr, dn, name,
        /// ownerKey, ownerTag, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;   
        }
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written only under the All
        /// option.
        /// </summary>
        protected internal string ChildAction
        {
            get {return childAction;}
        }
        
        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        
        public string Descr
        {
            get {return descr;}
            // ValidateProperty throws ValidationException before the mask or field changes, so a
            // rejected value leaves the object untouched; an accepted value sets the dirty bit
            // even when it equals the current one.
            set { 	
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                    dirtyMask0 |= FLD_MASK0_DESCR; 
                    descr = value;
                }
        }
        public string LagT
        {
            get {return lagT;}
        }

        public string LcOwn
        {
            get {return lcOwn;}
        }

        public string ModTs
        {
            get {return modTs;}
        }

        public string MonPolDn
        {
            get {return monPolDn;}
        }

        [RegularExpression( @"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        
        public string Name
        {
            get {return name;}
            // Same validate-then-mark order as Descr; the new name also changes MakeRn, e.g.
            // "grp1" gives "fexbundle-grp1".
            set { 	
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                    dirtyMask0 |= FLD_MASK0_NAME; 
                    name = value;
                }
        }

        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        
        public string OwnerKey
        {
            get {return ownerKey;}
            set { 	
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                    dirtyMask0 |= FLD_MASK0_OWNERKEY; 
                    ownerKey = value;
                }
        }

        [RegularExpression( @"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        
        public string OwnerTag
        {
            get {return ownerTag;}
            set { 	
                    // OwnerTag allows at most 64 characters, half the limit of OwnerKey and Descr.
                    Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                    dirtyMask0 |= FLD_MASK0_OWNERTAG; 
                    ownerTag = value;
                }
        }

        public ushort Uid
        {
            get {return uid;}
        }


        /// <summary>
        /// Appends to the child collection only, without the parent link that the parent-taking
        /// constructor sets up.
        /// </summary>
        public void AddChild(ManagedObject mo)
	{
		child.Add(mo);
	}

        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraFexBndlGrp", option);
        }

        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only fields are written only under All; writable fields are written under every
            // option except Dirty, where their dirtyMask0 bit must also be set.
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                    w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                    w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("lagT", lagT);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                    w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                    w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                    w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                    // When rn is unset but dn is known, rn is derived from dn: the balancing-group
                    // pattern tracks [ and ] depth and deletes everything up to the last / outside
                    // brackets, so "a/b[x/y]/fexbundle-g1" yields "fexbundle-g1"; a dn with no
                    // such / comes out unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                    w.WriteAttributeString("status", status);
            }
            // When xtraProperty holds a "Uid" entry, the typed uid is skipped so that only the
            // extra-property loop below writes that attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                    w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // All extra properties share the single XTRAPROPERTY bit and are written together,
                // not per key.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written with the same option inside this element before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves onto an attribute node,
            // where it reports false; it decides whether child content follows.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before parsing and passed unchanged to every child loaded
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Values bypass the setters, so nothing is validated and dirtyMask0 is not touched
                // by loading.
                try
                {
                    switch (r.Name)
                    {
                        
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lagT":
                        lagT = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // Same dn-to-rn fallback as WriteXml, but it depends on attribute order:
                        // if rn comes before dn, dn is still unset and the empty value is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on non-numeric text or values above 65535;
                        // the catch then keeps the raw text in xtraProperty and uid keeps its
                        // previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);           
                            break;
                    }
                }
                catch
                {
                    // Whenever a case throws, including Add in the default case, the raw value is
                    // assigned through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;           
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Reads until this element's end tag, skipping text, comments and other non-element
            // nodes.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The object is added before it loads itself; objects of these classes consume
                // their subtree and return at their own end tag, so this loop resumes after it.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle); 
    
            }
        }
        /// <summary>
        /// Built from name at call time; a null name gives "fexbundle-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("fexbundle-{0}", name);
        }
            
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
