/*
 * Holds one vzRsSubjFiltAtt object, whose only settable value is tnVzFilterName, and moves it to
 * and from XML. LoadFromXml assigns fields directly from attributes, parses uid as a ushort,
 * stores unknown or unparsable attributes in xtraProperty, and then loads nested elements through
 * ClassFactory. Setting TnVzFilterName validates the value and raises bit 16 of dirtyMask0.
 * WriteXml in Dirty mode then writes only the attributes whose dirty bits are set, while All
 * writes every field plus the stored extras. MakeRn builds the relative name from tnVzFilterName,
 * following the rn template in Meta.
 */
namespace Calranex.Aci  {
/// <summary>
/// ACI VersionMeta.Version102j
///  vzRsSubjFiltAtt
/// </summary>
public class VzRsSubjFiltAtt : ManagedObject  {
    /// <summary>
    /// Sets all five dirty bits at once (31 = 1 | 2 | 4 | 8 | 16). In WriteXml these bits gate dn,
    /// rn, status, the xtraProperty group and tnVzFilterName, so a Dirty write after this call
    /// emits all five.
    /// </summary>
    public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

    /// <summary>
    /// These private fields are assigned only in LoadFromXml, except tnVzFilterName, which the
    /// TnVzFilterName setter also assigns.
    /// </summary>
    private string childAction;
    private string forceResolve;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string rType;
    private string state;
    private string stateQual;
    private string tCl;
    private string tContextDn;
    private string tDn;
    private string tRn;
    private string tType;
    private string tnVzFilterName;
    /// <summary>
    /// Keeps its earlier value, 0 on a new object, when no uid attribute is read or the attribute
    /// fails to parse.
    /// </summary>
    private ushort uid;

    /// <summary>
    /// Dirty bit for tnVzFilterName. The lower bits 1, 2, 4 and 8 appear as literals in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_TNVZFILTERNAME = 16u;
    private const uint FLD_MASK0 = 31u;

    public VzRsSubjFiltAtt() {
    }

    /// <summary>
    /// Records pMo as the parent, and pMo adds this object to its own children.
    /// </summary>
    public VzRsSubjFiltAtt(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    protected internal string ChildAction { get { return this.childAction; } }
    public string ForceResolve { get { return this.forceResolve; } }
    public string LcOwn { get { return this.lcOwn; } }
    public string ModTs { get { return this.modTs; } }
    public string MonPolDn { get { return this.monPolDn; } }
    public string RType { get { return this.rType; } }
    public string State { get { return this.state; } }
    public string StateQual { get { return this.stateQual; } }
    public string TCl { get { return this.tCl; } }
    public string TContextDn { get { return this.tContextDn; } }
    public string TDn { get { return this.tDn; } }
    public string TRn { get { return this.tRn; } }
    public string TType { get { return this.tType; } }
    /// <summary>
    /// Label/Name of object we are creating relation to.
    /// </summary>
    [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string TnVzFilterName { get { return this.tnVzFilterName; }
            // ValidateProperty checks the value against the RegularExpression attribute and throws
            // ValidationException on a mismatch. It runs before the dirty bit or the field
            // changes, so a rejected value leaves the object untouched. For example, web_f-1
            // passes, while a name containing a space or 65 characters long throws. A null or
            // empty value passes, because that attribute does not test those.
            set { 
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty( value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "TnVzFilterName" });
                // Only bit 16 is raised. Starting from a mask of 0, a later Dirty write therefore
                // emits tnVzFilterName but not dn, rn or status.
                this.dirtyMask0 |= FLD_MASK0_TNVZFILTERNAME; this.tnVzFilterName = value; } }
    public ushort Uid { get { return this.uid; } }

    /// <summary>
    /// Appends mo to the list that childWriteXml writes, without setting mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        // Uses the class's own element name, which is also the second name given to Meta.
        WriteXml(w, "vzRsSubjFiltAtt", option);
    }
    
    /// <summary>
    /// A Dirty request on a clean object writes nothing at all. Read-only attributes are written
    /// only for All. The attributes dn, rn, status and tnVzFilterName, and the xtraProperty
    /// entries, are written for any option except Dirty, and in Dirty mode only when their bit is
    /// set.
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

            // Example: after only setting TnVzFilterName from a mask of 0, bit 1 is clear. A Dirty
            // write then skips dn and, in the same way, rn and status, so only tnVzFilterName
            // appears among the attributes.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) > 0)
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) > 0)
            {
                // When rn is empty, rn is derived from dn by cutting everything up to the last
                // slash outside square brackets: uni/tn-a/x-[p/q] gives x-[p/q]. This writes the
                // rn field or that derived value, not MakeRn.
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) > 0)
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVZFILTERNAME) > 0)
            {
                w.WriteAttributeString("tnVzFilterName", this.tnVzFilterName);
            }

            // Skipped when uid failed to parse on load. For example, uid="70000" overflows ushort,
            // so the raw text is stored under Uid and the extras loop below writes it, which
            // avoids a second uid attribute on the same element.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort)this.uid));
            }
            // Bit 8 covers all extra attributes together. Keys are written back through
            // Utils.FirstCharLower, the counterpart of the FirstCharUpper used when storing them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u)>0) 
            {
                foreach (string localKey in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(Utils.FirstCharLower(localKey), xtraProperty[localKey]);
                }
            }
        // Children are written inside this element, after all attributes, and receive the same
        // option.
        childWriteXml(w,option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Expects r on this object's start element. Loading never touches dirtyMask0, so a freshly
    /// loaded object keeps whatever mask it already had.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to attributes, because IsEmptyElement describes only the element
        // node.
        bool isEmptyObj = r.IsEmptyElement;
        // Attribute load.
        this.SetHandle (Acihandle);
        // A failing assignment or an unknown name stores the raw text in xtraProperty under
        // Utils.FirstCharUpper of the name, so no attribute is lost.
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
                case "monPolDn":
            try
            {
                this.monPolDn = r.Value;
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
                // Derives rn from dn only when rn is empty and dn was read earlier in the same
                // element, so this depends on attribute order.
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
                case "tContextDn":
            try
            {
                this.tContextDn = r.Value;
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
                case "tRn":
            try
            {
                this.tRn = r.Value;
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
                case "tnVzFilterName":
            try
            {
                // Assigned straight to the field, so a loaded name skips the setter's validation
                // and does not raise bit 16.
                this.tnVzFilterName = r.Value;
            }
            catch(System.Exception)
            {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }                    break;
                case "uid":
            try
            {
                // XmlConvert.ToUInt16 throws for text that is not an integer from 0 to 65535. In
                // that case uid is unchanged and the text goes to xtraProperty under Uid.
                this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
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
        // An empty element has no children and no end tag, so loading ends with its attributes.
        if (isEmptyObj) {
            return;
        }

        // Child load.
        while(r.Read())
        {
            // End of Element.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                // Each child consumed its subtree in its own LoadFromXml call, so the end element
                // reached here is taken as this object's closing tag.
                return;
            }

            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // The child is added before it loads, so it remains in the list even if its load
            // throws.
            AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // For example, tnVzFilterName web gives rssubjFiltAtt-web. A null name gives
        // rssubjFiltAtt-, because string.Format renders a null argument as empty.
        return string.Format("rssubjFiltAtt-{0}", this.tnVzFilterName);

    }
    
    public string MakePDn() {
        // A format string with no placeholders comes back unchanged, so this always returns None.
        return string.Format("None");
    }

public static string[] AccessPrivilege = {"admin","tenant-security"};

    /// <summary>
    /// StatusMeta is the only ReadWrite property and TnVzFilterNameMeta the only Naming one; every
    /// other property here is ReadOnly.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hh:mm:ss with hour 00 to
    /// 23, an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});
    /// <summary>
    /// The pattern takes up to three of created, modified and deleted joined by commas, such as
    /// created,deleted, and also matches the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","unspecified","vzFilter"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)256u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0u, (uint)512u, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Label/Name of object we are creating relation to.
    /// </summary>
    public static readonly AciPropertyMeta TnVzFilterNameMeta = new AciPropertyMeta("TnVzFilterName", "tnVzFilterName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// This is the only non-string property, matching the ushort field and the XmlConvert calls
    /// that read and write it.
    /// </summary>
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Maps each attribute name to its index in the property array given to Meta. The 17
        /// indices, 0 to 16, follow that array's alphabetical order and leave out childAction.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap = new System.Collections.Generic.Dictionary<string, int>{{"dn", 0}, {"forceResolve", 1}, {"lcOwn", 2}, {"modTs", 3}, {"monPolDn", 4}, {"rType", 5}, {"rn", 6}, {"state", 7}, {"stateQual", 8}, {"status", 9}, {"tCl", 10}, {"tContextDn", 11}, {"tDn", 12}, {"tRn", 13}, {"tType", 14}, {"tnVzFilterName", 15}, {"uid", 16}};

    // Standard meta object.
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsSubjFiltAtt", "vzRsSubjFiltAtt", "rssubjFiltAtt-{tnVzFilterName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","tenant-security"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVzFilterNameMeta, UidMeta});
    }
}
