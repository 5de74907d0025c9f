/*
 * Holds one fabricRsResMonCommonPol object as plain strings and moves it to and from XML.
 * LoadFromXml fills the private fields from an element's attributes, keeps unknown attributes in
 * xtraProperty, and builds a child object through ClassFactory for each nested element. WriteXml
 * writes the same fields back as attributes, followed by the children. When rn is missing, both
 * directions derive it from the part of dn after its last slash outside square brackets. The
 * static metadata at the end describes each attribute and the class, and it must follow the
 * property entries it lists.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    #region Class

    /// <summary>
    /// This class implement the "fabricRsResMonCommonPol" MO.
    /// Relation from a monitoring policy ot he inband, oob, or fabric monitoring policy.
    /// </summary>
    public class FabricRsResMonCommonPol : ManagedObject
    {
        /// <summary>
        /// Each attribute is kept as the raw string from XML and is neither parsed nor checked
        /// against the metadata below. These fields are private and have no setters, so only
        /// LoadFromXml assigns them, and they stay null on an object that was built but never
        /// loaded.
        /// </summary>
        string childAction;
        string forceResolve;
        string lcOwn;
        string modTs;
        string monPolDn;
        string rType;
        string state;
        string stateQual;
        string tCl;
        string tContextDn;
        string tDn;
        string tRn;
        string tType;
        /// <summary>
        /// Copied whole into the inherited dirtyMask0 by MarkDirty; nothing else in this class
        /// reads it.
        /// </summary>
        const uint FLD_MASK0 = 15;
        /// <summary>
        /// Holds the same single privilege that Meta passes to AciMoMeta, but as a separate array,
        /// so changing one leaves the other as it is.
        /// </summary>
        static public string[] AccessPrivilege = new string[]{"admin"};
        #region Default Public Constructor
        /// <summary>
        /// Leaves every attribute null and attaches to no parent; a later LoadFromXml call fills
        /// the fields.
        /// </summary>
        public FabricRsResMonCommonPol() : base()
        {
        }
        #endregion Constructor

        #region Construktor with pMo input.
        public FabricRsResMonCommonPol(ManagedObject pMo)
        : base()
        {
            // The parent link is set before the object joins the parent's collection, so by the
            // time AddManagedObject runs this object already points back to pMo. A null pMo fails
            // at the latest on that second call.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion Constructor

        #region Marks this object as dirty.
        public override void MarkDirty()
        {
            // Replaces the whole mask rather than OR-ing bits into it, so any bits set before are
            // overwritten by FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        // Attribute accessors
        #region "Attribute accessor property"
        /// <summary>
        /// ChildAction. A meta argument holding the desired action post the ModelMO creation.
        /// </summary>
        protected internal string ChildAction
        {
            // Protected internal, so unlike the other accessors it is hidden from code outside
            // this assembly that does not derive from the class.
            get
            {
                return childAction;
            }
        }
        
        /// <summary>
        /// Dn. Mo doc not defined in techxml
        /// </summary>
        // Property is defined in ManagedObject class.
        
        /// <summary>
        /// ForceResolve. Mo doc not defined in techxml
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// LcOwn. Mo doc not defined in techxml
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        
        /// <summary>
        /// ModTs. Mo doc not defined in techxml
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// MonPolDn. Target Monitoring policy distinguished name
        /// </summary>
        public string MonPolDn
        {
            // As with every attribute here there is only a getter, matching the ReadOnly access
            // given to MonPolDnMeta.
            get
            {
                return monPolDn;
            }
        }
        
        /// <summary>
        /// RType. Mo doc not defined in techxml
        /// </summary>
        public string RType
        {
            get
            {
                return rType;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// State. Mo doc not defined in techxml
        /// </summary>
        public string State
        {
            get
            {
                return state;
            }
        }
        
        /// <summary>
        /// StateQual. Mo doc not defined in techxml
        /// </summary>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// Status. The create/modify/delete status of a Mo instance.
        /// </summary>
        // Property is defined in ManagedObject class.
        
        /// <summary>
        /// TCl. Mo doc not defined in techxml
        /// </summary>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// TContextDn. Target relation source context DN
        /// </summary>
        public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }
        
        /// <summary>
        /// TDn. Mo doc not defined in techxml
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        #endregion


        #region "Attribute accessor property"
        /// <summary>
        /// TRn. Mo doc not defined in techxml
        /// </summary>
        public string TRn
        {
            get
            {
                return tRn;
            }
        }
        
        /// <summary>
        /// TType. Mo doc not defined in techxml
        /// </summary>
        public string TType
        {
            get
            {
                return tType;
            }
        }
        #endregion


        #region AddChild
        /// <summary>
        /// Puts mo straight into the child list without calling SetParentManagedObject, unlike the
        /// pMo constructor, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        #endregion

        #region ToXml

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies this class's element name and forwards the option unchanged to the overload
            // below.
            WriteXml(w, "fabricRsResMonCommonPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object whose IsDirty is false writes nothing at all, not even the
            // elements of its children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    //When mo itself is not dirty, will not write any value.
                    return;
                }
            }

            // Writing Mo
            w.WriteStartElement(localName);
            // Every attribute, dn and status included, is written only when option is All. For any
            // other option, such as Dirty, the start tag carries no attributes and only the
            // children follow.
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, the regex deletes everything up to the
                // last slash lying outside square brackets, using the balancing group d to track
                // bracket depth. Example: dn uni/a-[x/y] gives a-[x/y] because the slash inside
                // the brackets is skipped, and dn uni/fabric/b gives b. A dn with no slash outside
                // brackets does not match and is written unchanged. The rn field itself is not
                // updated.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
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
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written inside this element with the same option, before the end tag
            // closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion


        #region LoadFromXml

        /// <summary>
        /// Load data from XmlReader
        /// </summary>
        /// <param name="r">Data source</param>
        /// <param name="Acihandle">Handle to the connection</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node. Checking it later would send a self-closing
            // element into the child loop below.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is also passed to every child
            // built below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Names are matched exactly as written, so an attribute that differs only in
                    // letter case goes to the default branch.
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
                        case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                        case "rType":
                        this.rType = r.Value;
                        break;
                        case "rn":
                        // An empty rn is replaced by the tail of dn using the same rule as in
                        // WriteXml. dn is taken as it stands at this point, so it only helps if
                        // the dn attribute came earlier in the element or was already set before
                        // the call.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        default:
                        // Unknown attributes are kept in xtraProperty under the name with its
                        // first letter uppercased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Any exception raised while handling an attribute is swallowed here. The raw
                    // value is then put into xtraProperty by indexer under the uppercased name,
                    // and the loop moves on to the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and the reader is left on its last attribute
            // rather than on an end tag.
            if (isEmpty)
            {
                return;
            }
            // The first end tag met is this element's own, provided each child's LoadFromXml
            // consumes its element through its end tag as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The concrete type comes from the element name through ClassFactory. The child is
                // added to the list before it loads, so it stays in child even if its own load
                // throws.
                AciBase AciChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(AciChild);
                AciChild.LoadFromXml(r, Acihandle);
            }
        }
        #endregion
        #region MakePDn
        public string MakePDn()
        {
            // Returns the fixed parent DN uni/fabric regardless of this object's dn; with no
            // arguments, string.Format returns the text as given.
            return string.Format("uni/fabric");
        }
        #endregion
        /// <summary>
        /// Static fields are initialised in the order written. These entries must stay above Meta,
        /// which copies them into its array; placed below it, they would still be null when Meta is
        /// built.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts a date and time of the form yyyy-mm-ddThh:mm:ss with an optional
        /// three-digit fraction and an optional +hh:mm offset. The value list names defaultValue
        /// and never alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry in this class. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted. For example, created,modified
        /// matches as one repetition of the group followed by a final word.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","monCommonPol","unspecified"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the C# class name to the XML element name written by WriteXml and marks the class
        /// OutputOnly. It passes the admin privilege and the fifteen property entries above, in the
        /// order given.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResMonCommonPol", "fabricRsResMonCommonPol", "rsresMonCommonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta });

    }
    #endregion Class
}
