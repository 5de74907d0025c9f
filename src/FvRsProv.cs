/*
 * Models one fvRsProv object: its attributes are kept as raw strings plus a ushort uid, read from
 * an XmlReader and written back through an XmlWriter. LoadFromXml fills the fields, keeps
 * unrecognised attributes in xtraProperty and builds child objects through ClassFactory, passing
 * the same handle down. The setters of matchT, prio and tnVzBrCPName validate the value and set
 * bits in dirtyMask0. WriteXml tests those bits, together with the inherited dn, rn, status and
 * extra-property bits, to choose what a Dirty write emits. Read-only attributes appear only in a
 * full write, and static metadata describes the same properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;



namespace Calranex.Aci
{
    public class FvRsProv : ManagedObject
    {

        #region Constructors

        public FvRsProv()
        {
            //Constructor
        }

        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then registers this object with
        /// pMo. pMo is dereferenced, so it must not be null.
        /// </summary>
        public FvRsProv(ManagedObject pMo)
        {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);

        }

        #endregion Constructors

        /// <summary>
        /// Holds the same three privileges as the list passed to Meta below, so a change to one
        /// should be mirrored in the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};



        #region Method

        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 becomes set at once. A later WriteXml
        /// with WriteXmlOption.Dirty then emits dn, matchT, prio, rn, status, tnVzBrCPName and the
        /// extra properties, provided the IsDirty check at its start passes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// Has no setter. Like the other setter-less properties below, it is filled only by
        /// LoadFromXml and written back only by a WriteXml call with WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CtrctUpd
        {
            get
            {
                return ctrctUpd;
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

        
        /// <summary>
        /// The pattern is anchored, so the whole value must be one of the five listed words.
        /// RegularExpressionAttribute treats null and an empty string as valid, so those pass the
        /// setter too.
        /// </summary>
        [RegularExpression(@"^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
        public string MatchT
        {
            get
            {
                return matchT;
            }
            set
            {
            
                // Validation runs first and throws a ValidationException on a mismatch, so a
                // rejected value such as "Some" leaves both the field and the dirty bit unchanged.
                // A value of "All" sets bit 16 and is stored.
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "MatchT" } );
                dirtyMask0 |= FLD_MASK0_MATCHT;
                matchT = value;
            
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        
        /// <summary>
        /// Accepts exactly one of the five listed levels; as with MatchT, null and empty strings
        /// are not rejected by the attribute.
        /// </summary>
        [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
        public string Prio
        {
            get
            {
                return prio;
            }
            set
            {
            
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "Prio" } );
                dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            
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

        public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TRn
        {
            get
            {
                return tRn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        
        /// <summary>
        /// Allows 1 to 64 characters drawn from letters, digits, '-', '.', ':' and '_'. This value
        /// is the naming property, so MakeRn turns "web" into "rsprov-web".
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVzBrCPName
        {
            get
            {
                return tnVzBrCPName;
            }
            set
            {
            
                Validator.ValidateProperty(value, new ValidationContext(this,null,null) { MemberName = "TnVzBrCPName" } );
                // Sets bit 64. Storing a new name does not recompute dn or rn, which keep whatever
                // was assigned to them before.
                dirtyMask0 |= FLD_MASK0_TNVZBRCPNAME;
                tnVzBrCPName = value;
            
            }
        }

        public string TriggerSt
        {
            get
            {
                return triggerSt;
            }
        }

        public UInt16 Uid
        {
            get
            {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsProv", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  
        {
            // With WriteXmlOption.Dirty an unchanged object writes nothing at all, not even its
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);

            // Read-only attributes like this one are written only when option is All; any other
            // option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctrctUpd", ctrctUpd);
            }


            /* if property dn changes, it is not captured in XMLApi, since we use dn as an identifier */
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0) {
                // Under Dirty, dn is written only if FLD_MASK0_DN is set, which MarkDirty does;
                // any option other than Dirty writes it unconditionally.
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

            // Writable attributes follow the same rule: they are present for every option except
            // Dirty, and under Dirty only when their own bit, here 16, is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MATCHT) != 0) {
                w.WriteAttributeString("matchT", matchT);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
                w.WriteAttributeString("prio", prio);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }


            /* if property rn changes, it is not captured in XMLApi, since we use dn as an identifier */
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                // When rn is empty, the last segment of dn is used. The regex greedily removes
                // everything up to the last '/' that lies outside square brackets, counting '['
                // and ']' with a balancing group so depth must be zero at that '/'. For dn
                // "uni/tn-a/ap-b/epg-c/rsprov-web" this gives "rsprov-web"; a dn with no such '/'
                // is left whole.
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZBRCPNAME) != 0) {
                w.WriteAttributeString("tnVzBrCPName", tnVzBrCPName);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerSt", triggerSt);
            }

            // uid is skipped when xtraProperty already holds "Uid", which happens when loading
            // failed to convert it. The raw text is then written by the loop below instead, so the
            // value is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }

            // Every extra attribute is written, with its key passed through Utils.FirstCharLower,
            // mirroring the Utils.FirstCharUpper applied at load. Under Dirty, the whole set is
            // written only if FLD_MASK0_XTRAPROPERTY is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes and with the same
            // option, so this call must come before WriteEndElement.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. Attributes are read first, then child
        /// elements are parsed until the matching end tag, which for a non-empty element leaves the
        /// reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because IsEmptyElement is only meaningful
            // while the reader sits on the element node itself.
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

                        case "ctrctUpd":
                            this.ctrctUpd = r.Value;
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

                        case "matchT":
                            this.matchT = r.Value;
                        break;

                        case "modTs":
                            this.modTs = r.Value;
                        break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                        break;

                        case "prio":
                            this.prio = r.Value;
                        break;

                        case "rType":
                            this.rType = r.Value;
                        break;

                        case "rn":
                            // An empty rn is derived from dn with the same bracket-aware regex as
                            // WriteXml. This works only if the dn attribute was read earlier,
                            // since dn is otherwise still empty or holds a previous value.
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

                        case "tContextDn":
                            this.tContextDn = r.Value;
                        break;

                        case "tDn":
                            this.tDn = r.Value;
                        break;

                        case "tRn":
                            this.tRn = r.Value;
                        break;

                        case "tType":
                            this.tType = r.Value;
                        break;

                        case "tnVzBrCPName":
                            this.tnVzBrCPName = r.Value;
                        break;

                        case "triggerSt":
                            this.triggerSt = r.Value;
                        break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a number in
                            // 0..65535, e.g. "70000" or "abc". The catch below then keeps the text
                            // under "Uid", and uid keeps its prior value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;



                        default:
                            // Attributes with no matching case are kept under a key passed through
                            // Utils.FirstCharUpper, so WriteXml can emit them again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;


                    }
                }
                catch
                {
                    // Reached when the uid conversion or the Add above throws; the value is then
                    // stored through the indexer instead, and the loop moves on to the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // A self-closing element has no children or end tag, so returning here keeps the loop
            // below from reading past it into the parent's content.
            if (isEmptyElement)
            {
                return;
            }
            // Reads this element's content: text, whitespace and other non-element nodes are
            // skipped, and the first end tag seen at this level ends the method.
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
                // The element name selects the class, and the new object is added to child before
                // it loads. The recursive call consumes its own subtree through its end tag, so
                // the next EndElement seen here is this object's.
                AciBase ic = ClassFactory.CreateObject(r.Name);

                child.Add(ic);
                ic.LoadFromXml(r, Acihandle);
            }

        }

        /* helper to determine rn */
        public override string MakeRn()
        {
            // Follows the rn format in Meta: tnVzBrCPName "web" gives "rsprov-web", and a null
            // name gives just "rsprov-".
            return string.Format("rsprov-{0}", tnVzBrCPName);
        }

        /* Get parent distinguished name by applying parent format with parent naming properties*/
        public String MakePDn()
        {
            return string.Format("None");
        }

        #endregion Method



        #region MetaData

        public static readonly AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta("CtrctUpd", "ctrctUpd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ctrct","defaultValue","epg","not_defined"}      , new string[] {"0-4294967295"}      );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The values listed for MatchT are the same five that the setter's RegularExpression
        /// attribute accepts; change both together.
        /// </summary>
        public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All","AtleastOne","AtmostOne","None","defaultValue"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","level1","level2","level3","unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vzBrCP"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses Naming access and the same pattern as the TnVzBrCPName setter, without the anchors;
        /// MakeRn builds rn from this property.
        /// </summary>
        public static readonly AciPropertyMeta TnVzBrCPNameMeta = new AciPropertyMeta("TnVzBrCPName", "tnVzBrCPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","not_triggerable","triggerable"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and the rn format used by
        /// MakeRn to a list of six class names, the three privileges in AccessPrivilege and the
        /// property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsProv", "fvRsProv", "rsprov-{tnVzBrCPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","FvCollectionCont","HealthInst","VzProvLbl","VzProvSubjLbl"}, new string[]{"admin","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{CtrctUpdMeta,DnMeta,ForceResolveMeta,LcOwnMeta,MatchTMeta,ModTsMeta,MonPolDnMeta,PrioMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnVzBrCPNameMeta,TriggerStMeta,UidMeta});
        #endregion MetaData




        #region Fields

        /// <summary>
        /// Attribute values are stored exactly as read. No parsing or validation happens on load,
        /// even for the three properties whose setters validate.
        /// </summary>
        private string childAction;
        private string ctrctUpd;
        private string forceResolve;
        private string lcOwn;
        private string matchT;
        private string modTs;
        private string monPolDn;
        private string prio;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnVzBrCPName;
        private string triggerSt;
        private ushort uid;

        private const uint FLD_MASK0_MATCHT = (1u << 4);

        private const uint FLD_MASK0_PRIO = (1u << 5);

        private const uint FLD_MASK0_TNVZBRCPNAME = (1u << 6);

        /// <summary>
        /// Combines the three bits for matchT (16), prio (32) and tnVzBrCPName (64) with the
        /// inherited dn, rn, status and extra-property bits. MarkDirty assigns it so every
        /// attribute a Dirty write can select is marked.
        /// </summary>
        private const uint FLD_MASK0 = FLD_MASK0_TNVZBRCPNAME | FLD_MASK0_PRIO | FLD_MASK0_MATCHT | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_STATUS | FLD_MASK0_RN | FLD_MASK0_DN;




		#endregion Fields


    }
}
