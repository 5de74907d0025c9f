/*
 * Models one read-only fvRsProvDef object: attributes are held as raw strings, loaded from an
 * XmlReader and written back through an XmlWriter, and children are built through ClassFactory
 * during loading. None of this class's properties has a setter, so values come from LoadFromXml or
 * from the constructor that takes tDn. Every attribute in WriteXml is gated on WriteXmlOption.All,
 * so a Dirty write that passes the IsDirty check carries only the element and its children. tDn is
 * the naming property: MakeRn wraps it in brackets, which is why rn derivation counts bracket
 * depth.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;



namespace Calranex.Aci
{
    public class FvRsProvDef : ManagedObject
    {

        #region Constructors

        public FvRsProvDef()
        {
            //Constructor
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object with it; pMo must not be null.
        /// </summary>
        public FvRsProvDef(ManagedObject pMo)
        {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);

        }

        /// <summary>
        /// Also stores tDn directly, with no validation and no dirty bit, so MakeRn can build the
        /// rn from it.
        /// </summary>
        public FvRsProvDef(ManagedObject pMo, string tDn)
        {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;

        }

        #endregion Constructors

        /// <summary>
        /// Same three privileges as Meta's list; change both together.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};



        #region Method

        /// <summary>
        /// Sets only the inherited dn, rn, status and extra-property bits. No condition in WriteXml
        /// below tests dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// The naming value. It has no setter and is filled by the tDn constructor or by
        /// LoadFromXml.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsProvDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  
        {
            // An unchanged object writes nothing under Dirty. A changed one still gets only its
            // element and children, because every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }


            /* if property dn changes, it is not captured in XMLApi, since we use dn as an identifier */
            if (option == WriteXmlOption.All) {
                // Unlike FvRsProv, dn and rn are written only in a full write, never for Dirty or
                // other options.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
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
                w.WriteAttributeString("rType", rType);
            }


            /* if property rn changes, it is not captured in XMLApi, since we use dn as an identifier */
            if (option == WriteXmlOption.All) {
                // With an empty rn, the bracket-aware regex strips dn up to its last '/' outside
                // square brackets, so the '/' characters inside the bracketed target survive. For
                // example, dn "uni/tn-a/ap-b/epg-c/rsprovDef-[uni/tn-a/brc-web]" gives
                // "rsprovDef-[uni/tn-a/brc-web]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            // Children go inside the element, after the attributes, and use the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes from the start element, then parses child elements until this element's
        /// end tag. Unlike FvRsProv, it has no numeric attribute to convert.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before moving to attributes, where IsEmptyElement no longer describes the
            // element.
            bool isEmptyElement = r.IsEmptyElement;
       
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {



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

                        case "forceResolve":
                            this.forceResolve = r.Value;
                        break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                        break;

                        case "modTs":
                            this.modTs = r.Value;
                        break;

                        case "rType":
                            this.rType = r.Value;
                        break;

                        case "rn":
                            // Derives rn from dn only when dn was read before rn in attribute
                            // order; a bracketed tDn segment stays intact.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        case "tType":
                            this.tType = r.Value;
                        break;



                        default:
                            // Unknown attributes are kept in xtraProperty under a
                            // Utils.FirstCharUpper key; this class's WriteXml does not write them
                            // back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;


                    }
                }
                catch
                {
                    // Every case only assigns a string, so this is reached mainly when the Add
                    // above throws; the value is then stored through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no content or end tag to read.
            if (isEmptyElement)
            {
                return;
            }
            // Non-element nodes are skipped. The first end tag at this level is this element's
            // own, since each nested LoadFromXml consumes its subtree.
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
                // Any child element is created by name through ClassFactory, added to child before
                // it loads, and given the same handle.
                AciBase ic = ClassFactory.CreateObject(r.Name);

                child.Add(ic);
                ic.LoadFromXml(r, Acihandle);
            }

        }

        /* helper to determine rn */
        public override string MakeRn()
        {
            // Wraps tDn in brackets: "uni/tn-a/brc-web" gives "rsprovDef-[uni/tn-a/brc-web]", and
            // a null tDn gives "rsprovDef-[]".
            return string.Format("rsprovDef-[{0}]", tDn);
        }

        /* Get parent distinguished name by applying parent format with parent naming properties*/
        public String MakePDn()
        {
            // Returns the literal "None" regardless of the object's state.
            return string.Format("None");
        }

        #endregion Method



        #region MetaData

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike FvRsProv's TClMeta, the listed target class here is vzCtrctEPgCont.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vzCtrctEPgCont"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Has Naming access; the rn format in Meta is built from this property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared OutputOnly, with an empty class-name list and the bracketed rn format that
        /// MakeRn follows.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsProvDef", "fvRsProvDef", "rsprovDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});
        #endregion MetaData




        #region Fields

        /// <summary>
        /// Raw strings as read from XML; none of them is parsed or validated.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// Contains only inherited bits, since this class has no writable properties of its own.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_RN | FLD_MASK0_DN;




		#endregion Fields


    }
}
