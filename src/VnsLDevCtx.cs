/*
 * Holds the fields of one managed object, tracks which of them were changed through setters,
 * writes them to an XML element and fills them back from one. The setters check each value against
 * the property's RegularExpression attribute and then set a bit in dirtyMask0. WriteXml reads
 * those bits under WriteXmlOption.Dirty so that only changed attributes are written, and writes
 * every attribute under All. LoadFromXml assigns fields straight from attributes, with no
 * validation and no dirty bits, then builds one child object per nested element through
 * ClassFactory and loads it recursively.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class VnsLDevCtx : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-policy" };

        /// <summary>
        /// 511 is bits 1 through 256 together, so a Dirty write afterwards emits dn (bit 1), rn
        /// (2), status (4), the extra properties (8) and all five settable fields. The mask is
        /// assigned rather than OR-ed in, which sets every one of those bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

	/// <summary>
	/// Only LoadFromXml assigns this field, and WriteXml writes it only under WriteXmlOption.All.
	/// </summary>
	protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// A naming property whose only listed value is "defaultValue". MakeRn and the rn pattern
        /// in Meta both build on it.
        /// </summary>
        public static readonly AciPropertyMeta CtrctNameOrLblMeta = new AciPropertyMeta("CtrctNameOrLbl", "ctrctNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string [] { "0-4294967295" });

        /// <summary>
        /// Name/Label of the contract(s) for this context.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string CtrctNameOrLbl
        {
            get
            {
                return this.ctrctNameOrLbl;
            }
            set
            {
                // ValidateProperty throws a ValidationException before the dirty bit or the field
                // is touched, so a rejected value leaves the object unchanged. The attribute
                // accepts only "defaultValue"; RegularExpressionAttribute lets null and empty
                // strings pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "CtrctNameOrLbl" });
                this.dirtyMask0 |= FLD_MASK0_CTRCTNAMEORLBL;
                this.ctrctNameOrLbl = value;
            }
        }

        /// <summary>
        /// Allows up to 128 characters drawn from the listed printable set, and the property's
        /// attribute anchors the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Description.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// The dn and rn values live in inherited fields; this class declares only their metadata.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta GraphNameOrLblMeta = new AciPropertyMeta("GraphNameOrLbl", "graphNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string [] { "0-4294967295" });

        /// <summary>
        /// Name/Label of the graph for this context.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string GraphNameOrLbl
        {
            get
            {
                return this.graphNameOrLbl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "GraphNameOrLbl" });
                this.dirtyMask0 |= FLD_MASK0_GRAPHNAMEORLBL;
                this.graphNameOrLbl = value;
            }
        }

        /// <summary>
        /// Read-only: it is filled only from XML and is written only under All.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string [] { "0-4294967295" });

	public string LcOwn { get { return this.lcOwn; } }

        /// <summary>
        /// Accepts an ISO-style timestamp with optional milliseconds and offset, and also lists
        /// "never" as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string [] { "0-4294967295" });

	public string ModTs { get { return this.modTs; } }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

	public string MonPolDn { get { return this.monPolDn; } }

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Name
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
                // Letters, digits and "-.:_" only, up to 64 characters; longer values throw before
                // any state changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public static readonly AciPropertyMeta NodeNameOrLblMeta = new AciPropertyMeta("NodeNameOrLbl", "nodeNameOrLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string [] { "0-4294967295" });

        /// <summary>
        /// Name/Label of the node for this context.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string NodeNameOrLbl
        {
            get
            {
                return this.nodeNameOrLbl;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NodeNameOrLbl" });
                this.dirtyMask0 |= FLD_MASK0_NODENAMEORLBL;
                this.nodeNameOrLbl = value;
            }
        }

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// Permits up to three comma-joined words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string [] { "0-4294967295" });

        /// <summary>
        /// uid is parsed with XmlConvert.ToUInt16, so XML values above 65535 or with non-numeric
        /// text fail to parse.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string [] { "0-4294967295" });

	public ushort Uid { get { return this.uid; } }

        /// <summary>
        /// Bits 1, 2, 4 and 8 are used as literals in WriteXml for dn, rn, status and the extra
        /// properties. These five take the next bits, and 511 is the union of all nine bits.
        /// </summary>
        private const uint FLD_MASK0_CTRCTNAMEORLBL = 16U;
        private const uint FLD_MASK0_DESCR = 32U;
        private const uint FLD_MASK0_GRAPHNAMEORLBL = 64U;
        private const uint FLD_MASK0_NAME = 128U;
        private const uint FLD_MASK0_NODENAMEORLBL = 256U;

        private const uint FLD_MASK0 = 511U;

        private string childAction;
        private string ctrctNameOrLbl;
        private string descr;
        private string graphNameOrLbl;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string nodeNameOrLbl;
        private ushort uid;

	/// <summary>
	/// The rn pattern fills its three placeholders from the naming properties, matching MakeRn. The
	/// first array lists the allowed child class names, the second the privileges, and the last the
	/// twelve property descriptors.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsLDevCtx", "vnsLDevCtx", "ldevCtx-c-{ctrctNameOrLbl}-g-{graphNameOrLbl}-n-{nodeNameOrLbl}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", "VnsLIfCtx", "VnsRsLDevCtxToLDev", "VnsRtGraphInstToLDevCtx", "VnsRtNodeInstToLDevCtx", "VnsRtVnsldevctx" }, new string[] { "admin", "nw-svc-policy" }, new Calranex.Aci.AciPropertyMeta[] { VnsLDevCtx.CtrctNameOrLblMeta, VnsLDevCtx.DescrMeta, VnsLDevCtx.DnMeta, VnsLDevCtx.GraphNameOrLblMeta, VnsLDevCtx.LcOwnMeta, VnsLDevCtx.ModTsMeta, VnsLDevCtx.MonPolDnMeta, VnsLDevCtx.NameMeta, VnsLDevCtx.NodeNameOrLblMeta, VnsLDevCtx.RnMeta, VnsLDevCtx.StatusMeta, VnsLDevCtx.UidMeta });

        public VnsLDevCtx() : base()
        {
        }

        /// <summary>
        /// Links both ways: the new object records pMo as its parent and adds itself to pMo's
        /// children, so pMo must not be null.
        /// </summary>
        public VnsLDevCtx(ManagedObject pMo) : base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; callers that pass another name go through the
            // overload below.
            WriteXml(w, "vnsLDevCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object that IsDirty() reports as clean writes nothing at all,
            // children included.
            if (option == WriteXmlOption.Dirty && (!IsDirty())) return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid have no dirty bit, so they appear only
            // under All and never in a Dirty write.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CTRCTNAMEORLBL) != 0) w.WriteAttributeString("ctrctNameOrLbl", this.ctrctNameOrLbl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1U) != 0) w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_GRAPHNAMEORLBL) != 0) w.WriteAttributeString("graphNameOrLbl", this.graphNameOrLbl);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", this.lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", this.monPolDn); }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NODENAMEORLBL) != 0) w.WriteAttributeString("nodeNameOrLbl", this.nodeNameOrLbl);
            // When rn is empty but dn is set, rn is derived by removing everything up to the last
            // '/' outside square brackets. The balancing group d counts bracket depth, and the
            // regex backtracks to a slash at depth zero. For example, "uni/tn-a/rsx-[uni/tn-b]"
            // gives "rsx-[uni/tn-b]".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)2U) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)4U) != 0) w.WriteAttributeString("status", this.status);
            // Skipped when a "Uid" extra property exists, because the extras loop would otherwise
            // write a second uid attribute. That happens when parsing uid failed in LoadFromXml.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) { w.WriteAttributeString("uid", XmlConvert.ToString(this.uid)); }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)8U) != 0)
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    // Keys were stored with the first letter raised, so lowering it restores the
                    // original attribute name.
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), this.xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes: once the reader sits on an attribute
            // node, IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
		try 
            	{
                	switch (r.Name)
                	{
                	// The rn case below can use dn only if the dn attribute came earlier in the
                	// attribute order.
                	case "childAction":
                	    this.childAction = r.Value;
                	    break;
                	case "ctrctNameOrLbl":
                	    this.ctrctNameOrLbl = r.Value;
                	    break;
                	case "descr":
                	    this.descr = r.Value;
                	    break;
                	case "dn":
                	    this.dn = r.Value;
                	    break;
                	case "graphNameOrLbl":
                	    this.graphNameOrLbl = r.Value;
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
                	case "nodeNameOrLbl":
                	    this.nodeNameOrLbl = r.Value;
                	    break;
                	case "rn":
                	    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                	    break;
                	case "status":
                	    this.status = r.Value;
                	    break;
                	case "uid":
                	    // Non-numeric or out-of-range text throws here, and the catch keeps the
                	    // raw string as the extra property "Uid".
                	    this.uid = XmlConvert.ToUInt16(r.Value);
                	    break;
                	default:
				// Dictionary.Add throws on a duplicate key, for example "foo" and "Foo" after
				// capitalising. The catch then overwrites the entry, so the last value wins.
				this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                	    break;
                	}

		}
		catch
		{
				// Any failure in the switch ends up here, so a bad attribute never aborts the load
				// and its raw value is kept.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
            }
	    // An empty element has no children or end tag, so there is nothing further to read.
	    if (isEmpty) { return; }
            // Stops at the first end tag, which is this element's own. Each child's LoadFromXml
            // consumes its subtree up to and including its end tag, so the parent loop stays in
            // step.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create, and the object joins the child
                // list before it is filled.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Null fields format as empty text. For example, contract "a", graph "b" and node "c"
            // give "ldevCtx-c-a-g-b-n-c".
            return string.Format("ldevCtx-c-{0}-g-{1}-n-{2}", this.ctrctNameOrLbl, this.graphNameOrLbl, this.nodeNameOrLbl);
        }

        public string MakePDn()
        {
            // Returns the literal text "None", not a parent path.
            return string.Format("None");
        }
    }
}
