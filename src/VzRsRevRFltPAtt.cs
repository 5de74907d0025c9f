/*
 * Holds one vzRsRevRFltPAtt object in plain string fields and moves it to and from XML.
 * LoadFromXml fills the fields from an element's attributes and stores unknown or failing
 * attributes in xtraProperty. It then creates each nested element through ClassFactory and loads
 * it recursively. WriteXml turns the same fields back into an element and hands the children to
 * childWriteXml. The class has getters only, so its values come from loading; the static metadata
 * at the end describes each attribute and the class as a whole.
 */
namespace Calranex.Aci  {
/// <summary>
/// ACI VersionMeta.Version102j
///  vzRsRevRFltPAtt
/// </summary>
public class VzRsRevRFltPAtt : ManagedObject  {
    /// <summary>
    /// Sets dirtyMask0 to 15, which is bits 1, 2, 4 and 8. No attribute write in this class tests
    /// those bits: a Dirty-mode WriteXml checks only IsDirty.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    /// <summary>
    /// These private fields are assigned only in LoadFromXml and stay null until the matching
    /// attribute is read.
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

    private const uint FLD_MASK0 = 15u;

    public VzRsRevRFltPAtt() {
    }

    /// <summary>
    /// Links both ways: the new object records pMo as its parent, and pMo adds the new object to
    /// its own children.
    /// </summary>
    public VzRsRevRFltPAtt(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    protected internal string ChildAction { get { return this.childAction; } }
    public string ForceResolve { get { return this.forceResolve; } }
    public string LcOwn { get { return this.lcOwn; } }
    public string ModTs { get { return this.modTs; } }
    public string RType { get { return this.rType; } }
    public string State { get { return this.state; } }
    public string StateQual { get { return this.stateQual; } }
    public string TCl { get { return this.tCl; } }
    public string TDn { get { return this.tDn; } }
    public string TType { get { return this.tType; } }

    /// <summary>
    /// Appends mo to the same child list that LoadFromXml fills and childWriteXml writes, but does
    /// not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        WriteXml(w, "vzRsRevRFltPAtt", option);
    }
    
    /// <summary>
    /// A Dirty request on an object that is not dirty writes nothing, not even an empty element.
    /// Otherwise the start tag is always written, but every attribute is gated on option == All.
    /// Any other option therefore yields an element with no attributes that only wraps its
    /// children.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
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
                w.WriteAttributeString("rType", this.rType);
            }

            if (option == WriteXmlOption.All) 
            {
                // When rn is empty but dn is set, rn is derived from dn. The regex strips the
                // longest leading part ending in a slash outside square brackets, tracking bracket
                // depth with the balancing group d. For dn uni/tn-a/x-[p/q], the slash inside
                // [p/q] is at depth 1, so the cut falls after tn-a/ and rn is x-[p/q]. A dn with
                // no slash at depth zero comes back unchanged.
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
                w.WriteAttributeString("tType", this.tType);
            }

        // Children are written after the attributes and before WriteEndElement, so they nest
        // inside this element and receive the same option.
        childWriteXml(w,option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on this object's start element. An empty element leaves the reader on the element
    /// or its last attribute; otherwise the reader is left on the end element that closes the child
    /// loop.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Read before the attribute loop because, once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool isEmptyObj = r.IsEmptyElement;
        // Attribute load.
        this.SetHandle (Acihandle);
        // Each known attribute sets its field. An exception during assignment, or an unknown name,
        // stores the raw text in xtraProperty under Utils.FirstCharUpper of the name, so no
        // attribute is dropped.
        while(r.MoveToNextAttribute())
        {
            switch(r.Name) 
            {
                case "childAction":
            try
            {
                this.childAction = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "dn":
            try
            {
                this.dn = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "forceResolve":
            try
            {
                this.forceResolve = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "lcOwn":
            try
            {
                this.lcOwn = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "modTs":
            try
            {
                this.modTs = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "rType":
            try
            {
                this.rType = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "rn":
            try
            {
                // Derives rn from dn only when the rn attribute is empty and dn has already been
                // read. This depends on dn appearing before rn in the element.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "state":
            try
            {
                this.state = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "stateQual":
            try
            {
                this.stateQual = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "status":
            try
            {
                this.status = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "tCl":
            try
            {
                this.tCl = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "tDn":
            try
            {
                this.tDn = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "tType":
            try
            {
                this.tType = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                default:
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
            }
        }
        // An empty element has no children and no end tag to consume, so loading stops after its
        // attributes.
        if (isEmptyObj) {
            return;
        }

        // Child load.
        while(r.Read())
        {
            // End of Element.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                // Each child element is handed to its own LoadFromXml before the loop continues.
                // An end element reached here is therefore treated as this object's closing tag.
                return;
            }

            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // ClassFactory chooses the concrete type from the element name. The child is added
            // before it loads, so it stays in the list even if its load throws.
            AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
        }
    }


    public string MakePDn() {
        // string.Format with no arguments returns the format text itself, so this always returns
        // None.
        return string.Format("None");
    }

public static string[] AccessPrivilege = {"admin","tenant-security"};

    /// <summary>
    /// There is one property description for each written attribute except childAction. Only
    /// StatusMeta and TDnMeta are marked ReadWrite, while the class itself offers no setter for
    /// either.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The modTs pattern takes a four-digit year, month 01 to 12, day 00 to 31, hh:mm:ss with hour
    /// 00 to 23, an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The status pattern takes up to three of created, modified and deleted joined by commas, such
    /// as created,modified, and also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"actrlFlt","defaultValue","unspecified","vzAFilterableUnit","vzERFltP","vzFilter","vzRFltP"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Maps each attribute name to its position in the property array given to Meta. The 12
        /// indices follow that array's alphabetical order.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap = new System.Collections.Generic.Dictionary<string, int>{{"dn", 0}, {"forceResolve", 1}, {"lcOwn", 2}, {"modTs", 3}, {"rType", 4}, {"rn", 5}, {"state", 6}, {"stateQual", 7}, {"status", 8}, {"tCl", 9}, {"tDn", 10}, {"tType", 11}};

    // Standard meta object.
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsRevRFltPAtt", "vzRsRevRFltPAtt", "rsRevRFltPAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","tenant-security"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
