using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    ///<summary>
    ///A Reference object for the PkiKeyRing Mo.
    ///</summary>
    public class PkiRtKeyRing : ManagedObject
    {
        /// <summary>
        /// FLD_MASK0 is 15, which sets bits 1, 2, 4 and 8 (dn, rn, status and extra attributes).
        /// This class has no writable properties of its own to track.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public PkiRtKeyRing() : base() {}
        
        public PkiRtKeyRing(ManagedObject pMo) : base()
        {
            // auto-generated constructor. Do not change.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // create/clone constructor
        public PkiRtKeyRing(ManagedObject pMo, string tDn) : base()
        {
            // tDn is the naming property and has no setter. This constructor and LoadFromXml are
            // the only ways to fill it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// This sets the four base bits. WriteXml writes attributes only in All mode, so dirtiness
        /// can only decide whether a Dirty write emits an element at all.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // access privilege
        public static string[] AccessPrivilege = new string[] {"aaa","admin" };

        // property meta fields.
        // "aaa":Administrative security settings.
        // "admin":Basic system operations and procedures.

        /// <summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Indicates where this configuration was accessed from.
        ///This property is reserved for system use only. Writes are ignored.
        ///</summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"commHttps","defaultValue","unspecified" }, new string[] {"0-4294967295" });
        ///<summary>
        ///Unspecified
        ///</summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });

        ///<summary>
        ///Class meta data
        ///</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PkiRtKeyRing", "pkiRtKeyRing", "rtcommKeyRing-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"aaa","admin" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });


        // Property     property name (that appears in Xml element) : Value         MANDATORY   CreateOnly          NamingProperties       Config          Defined Constant Property
        // childAction  childAction  : string                          NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // dn           dn  : string                                  NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // lcOwn        lcOwn  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // modTs        modTs  : string                               NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // rn           rn  : string                                  NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // status       status  : string                              NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // tCl          tCl  : MoClassId                              NOT_MANDATORY   NOT_CREATE_ONLY   NOT_NAMING_PROPERTY    NOT_CONFIG             NOT_DEFINED
        // tDn          tDn  : ReferenceObjectId                      MANDATORY       CREATE_ONLY       NAMING_PROPERTY        NOT_CONFIG             NOT_DEFINED


        private string childAction;

        /// <summary>
        ///None
        ///</summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        private string lcOwn;

        /// <summary>
        ///Local ownership state.
        ///* "defaultValue":Infra default value, it cannot be stored in database. Note that it doesn't mean customer setting an attribute to the same value as infra's default setting, it does not imply explicit operation.
        ///* "implicit":Implicitly assigned.
        ///* "local":Explicitly assigned locally.
        ///* "policy":Value applied from defaults specified in policy.
        ///* "replica":Value applied from make model repository of external trust authority. Note that generally this authority assigns globally unique values, but in some scenarios the request will be delegated to the Enterprise Controller.
        ///* "resolveOnBehalf":Value applied from make model repository of external trust authority on behalf of another entity.
        ///</summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        private string modTs;

        /// <summary>
        ///Modification timestamp
        ///</summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        private string tCl;

        /// <summary>
        ///Target Class. Reflects the class name of the target object.
        ///* "commHttps":Class commHttps
        ///* "defaultValue":Infra default value, it cannot be stored in database. Note that it doesn't mean customer setting an attribute to the same value as infra's default setting, it does not imply explicit operation.
        ///* "unspecified":Define unspecified. Should not be used in managed object.
        ///</summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }

        }
        private string tDn;

        /// <summary>
        ///Target Distinguished Object Name. DN's target object must be further configured.
        ///</summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }

        }



        /// <summary>
        /// Add a child managed object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "pkiRtKeyRing", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {

            // A clean object writes nothing in Dirty mode. A dirty one writes only the element and
            // its children, since every attribute below needs All mode.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                        return;
            }
            w.WriteStartElement(localName);
            // All attributes here, even status, are written only in All mode. This object is
            // output-only, so no attribute of it is ever sent in a Config or Dirty write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty but dn is known, rn is taken as the last path segment of dn, the
            // same rule LoadFromXml uses.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", this.tDn);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This follows the same reading steps as PkiKeyRing.LoadFromXml. Unknown or failing
        /// attributes go to xtraProperty, and a duplicate name there throws.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            for (int inAttrCnt=r.AttributeCount; inAttrCnt > 0; --inAttrCnt)
            {
                r.MoveToNextAttribute();
                try {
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
                            // The dn fallback only works if dn was read before rn.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty)
                return;
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                        return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Children are built by element name through ClassFactory and added before they
                // load. Each child's LoadFromXml consumes its own subtree, so the next end element
                // is this object's own.
                AciBase _ChildTypeVar = ClassFactory.CreateObject(r.Name);
                this.child.Add(_ChildTypeVar);
                _ChildTypeVar.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// [Relative Name] (Naming Property - for internal use only)
        /// </summary>
        public override string MakeRn()
        {
            // The target dn is wrapped in square brackets, so a tDn of "x/y" gives
            // "rtcommKeyRing-[x/y]". A null tDn gives "rtcommKeyRing-[]".
            return string.Format("rtcommKeyRing-[{0}]", tDn);

        }
        /// <summary>
        /// None
        /// </summary>
        public string MakePDn()
        {
            // This always returns the literal text "None", not a parent path.
            return string.Format("None");

        }
    }

}
