namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Xml;


    /// <summary>
    /// 
    /// Tags for indentifying Incoming payload            
    /// LuxModel - cnwRsMbrIfs
    /// EnumProperties - forceResolve, lcOwn, rType, state, stateQual, tCl, tType
    /// Type references - status
    /// Parent objects. - 
    /// Child Objects. - 
    /// 
    /// </summary> 
    public  class CnwRsMbrIfs : ManagedObject
    {
        /// <summary>
        /// Parameterless form for the class factory and for loading from XML; tDn stays null, so
        /// MakeRn gives "rsmbrIfs-[]" until tDn is loaded.
        /// </summary>
        public CnwRsMbrIfs()
        {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent; tDn is not set, so MakeRn names
        /// the object with empty brackets.
        /// </summary>
        public CnwRsMbrIfs(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Preferred form for a new member: tDn is the naming property and fills the brackets of
        /// the relative name. It is assigned after the parent registration, so the parent sees the
        /// object before it has its name.
        /// </summary>
        public CnwRsMbrIfs(ManagedObject pMo,string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Marks every field tracked by FLD_MASK0 as dirty so a Dirty-mode write does not skip this
        /// object.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;
        /// <summary>
        /// Four low bits set (0xF); MarkDirty copies the whole mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;

        /// <summary>
        /// childAction : Specifies what action to be taken on the child
        /// one of  "none|deleteNonPersistent|ignore|deleteAll (default=none)"
        /// </summary>
        /// <value>
        /// ChildAction of this model class
        /// </value>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// forceResolve : This property is set when the target object does not get deleted even after the relation source object is deleted
        /// one of  "no(0)|yes(1) (defaultValue=no)"
        /// </summary>
        /// <value>
        /// ForceResolve of this model class
        /// </value>
        public string ForceResolve
        {
            get { return this.forceResolve; }
        }

        /// <summary>
        /// lcOwn : Specifies who is the owner of the logical container object
        /// one of  "local(0)|policy(1)|replica(2)|implicit(4)|resolveOnBehalf(8) (defaultValue=local)"
        /// </summary>
        /// <value>
        /// LcOwn of this model class
        /// </value>
        public string LcOwn
        {
            get { return this.lcOwn; }
        }

        /// <summary>
        /// modTs : A property that records when this managed object instance was last modified
        /// </summary>
        /// <value>
        /// ModTs of this model class
        /// </value>
        public string ModTs
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// parentSKey : The constant associated with Parent MO.It is left empty, if parent is not a lux class
        /// </summary>
        /// <value>
        /// ParentSKey of this model class
        /// </value>
        public string ParentSKey
        {
            get { return this.parentSKey; }
        }

        /// <summary>
        /// rType : Describes the type of the target relation.
        /// one of  "local(0)|mo(1)|service(10) (defaultValue=mo)"
        /// </summary>
        /// <value>
        /// RType of this model class
        /// </value>
        public string RType
        {
            get { return this.rType; }
        }

        /// <summary>
        /// state : The state of the target endpoint of the relation
        /// one of  "unformed(1)|invalid-target(3)|missing-target(9)|formed(12) (defaultValue=unformed)"
        /// </summary>
        /// <value>
        /// State of this model class
        /// </value>
        public string State
        {
            get { return this.state; }
        }

        /// <summary>
        /// stateQual : A qualifier that further describes the state of the target endpoint of the relation
        /// one of  "none(0)|default-target(1)|mismatch-target(2) (defaultValue=none)"
        /// </summary>
        /// <value>
        /// StateQual of this model class
        /// </value>
        public string StateQual
        {
            get { return this.stateQual; }
        }

        /// <summary>
        /// Property class The type of the target managed object
        /// one of  "unspecified|cnwPhysIf (defaultValue=unspecified)"
        /// </summary>
        /// <value>
        /// TCl of this model class
        /// </value>
        public string TCl
        {
            get { return this.tCl; }
        }

        /// <summary>
        /// tDn : The target managed object
        /// </summary>
        /// <value>
        /// TDn of this model class
        /// </value>
        public string TDn
        {
            get { return this.tDn; }
        }

        /// <summary>
        /// tSKey : The constant associated with the target MO,It is left empty, if target is not a lux class
        /// </summary>
        /// <value>
        /// TSKey of this model class
        /// </value>
        public string TSKey
        {
            get { return this.tSKey; }
        }

        /// <summary>
        /// tType : Describes the type of the target relation.
        /// one of  "name(0)|mo(1)|all(10) (defaultValue=mo)"
        /// </summary>
        /// <value>
        /// TType of this model class
        /// </value>
        public string TType
        {
            get { return this.tType; }
        }


        /// <summary>
        /// <para>
        /// Method AddChild adds the child of type ManagedObject as a child of CnwRsMbrIfs
        /// </para>
        /// </summary>
        /// <param name ="mo">ManagedObject that is to be added as a child</param>
        /// <returns>None</returns>
        public void AddChild(ManagedObject mo)
        {
            // Appends without checking for duplicates.
            this.child.Add(mo);
        }

        /// <summary>
        /// Method WriteXml serializes Managed Object to XML string
        /// </summary>
        /// <param name ="XmlWriter">XmlWriter object to which the Xml document is written.</param>
        /// <param name ="option">Whether to write only dirty properties or all of them.</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "cnwRsMbrIfs", option);
        }

        /// <summary>
        /// WriteXml serializes Managed Object to XML string
        /// </summary>
        /// <param name ="XmlWriter">XmlWriter object to which the Xml document is written.</param>
        /// <param name ="SetConstName">String object to set the overiding element name</param>
        /// <returns>None</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, its children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute is guarded by All, so a Dirty-mode write leaves the element bare,
            // without even the naming tDn.
            w.WriteStartElement(localName);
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
                w.WriteAttributeString("forceResolve", this.forceResolve);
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
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn is taken from dn after its last slash outside the brackets,
                // e.g. dn "p/rsmbrIfs-[x/y]" writes "rsmbrIfs-[x/y]". The stored field is unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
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
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method LoadFromXml deserializes Managed Object from XML string
        /// </summary>
        /// <param name ="XmlDocument">XmlDocument object from which Managed Object is created.</param>
        /// <returns>None</returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before attribute navigation, while the reader is still on the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
                try
                { 
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses dn only if dn appeared before rn in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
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
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept in xtraProperty under an uppercased
                            // first letter.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag; returning avoids consuming the parent's
            // nodes.
            if (isEmptyElement)
            {
                return;
        }

            while (r.Read())
            {
                // Each child consumes its own subtree, so this end tag closes this element.
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return ;
                }

                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so a failed load still leaves it
                // there.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
        }
        }

        public override string MakeRn()
        {
            // The target dn is wrapped in brackets, e.g. tDn "topology/x" gives
            // "rsmbrIfs-[topology/x]"; a null tDn gives "rsmbrIfs-[]".
            return string.Format("rsmbrIfs-[{0}]",this.tDn);
        }

        public string MakePDn()
        {
            // Always returns the text "None".
            return string.Format("None");
        }

        /// <summary>
        /// AccessPrivileges is used to find the required permissions for an object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };

        /// <summary>
        /// It is a MultiPartMetaProperty meta which is made up of multiple instances
        /// MetaProperty is for an individual product. e.g., APIC, MSO.
        ///     DnMeta is a PropertyMeta
        ///        VersionMeta is a VersionMeta that has the supported version of the runtime and the access permissions.
        ///        AccessType is used to specify the access permissions of the property i.e., whether a property is read-write
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property ForceResolve
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property LcOwn
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property ModTs
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property ParentSKey
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property RType
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","local","mo","service" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property Rn
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property State
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","formed","invalid-target","missing-target","unformed" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property StateQual
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target","defaultValue","mismatch-target","none" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property Status
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property TCl
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "cnwPhysIf","defaultValue","unspecified" }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property TDn
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property TSKey
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) ;

        /// <summary>
        /// Meta information of the property TType
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all","defaultValue","mo","name" }, new string[] { "0-4294967295" }) ;


        /// <summary>
        /// Meta information of the class CnwRsMbrIfs
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CnwRsMbrIfs", "cnwRsMbrIfs", "rsmbrIfs-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta,  }) ;

    }

}
