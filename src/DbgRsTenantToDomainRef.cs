/*
 * Models one rsTenantToDomainRef object in memory. Its string fields are filled from XML
 * attributes by LoadFromXml and written back by WriteXml, and only TnAaaDomainRefName can be set
 * from code. Reading copies each known attribute into its field, keeps unknown or unparsable ones
 * in xtraProperty, then builds a child object through ClassFactory for each nested element.
 * Writing emits one element whose attributes depend on the WriteXmlOption: All writes every field,
 * while Dirty writes only fields whose bit is set in dirtyMask0. The children are then written
 * inside the element before it closes. The static META block describes each property and the class
 * as a whole.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp;
namespace Calranex.Aci
{
	///<summary>
	///DbgRsTenantToDomainRef
	///</summary>
	public class DbgRsTenantToDomainRef : ManagedObject
	{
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
	    private string tnAaaDomainRefName;
	    private ushort uid;
	    /// <summary>
	    /// Dirty bit set by the TnAaaDomainRefName setter and tested in WriteXml; the other bits
	    /// WriteXml tests are 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for extra
	    /// properties.
	    /// </summary>
	    private const uint FLD_MASK0_TNAAADOMAINREFNAME = 0x10u;
	    /// <summary>
	    /// Covers all five bits, 0x01 through 0x10, so after MarkDirty a Dirty write includes every
	    /// field that mode can emit.
	    /// </summary>
	    private const uint FLD_MASK0 = 0x1fu;

	    static Dictionary<String, int> propertyIndex;

	    public DbgRsTenantToDomainRef() {
	    }

	    /// <summary>
	    /// The parent link is set before the object adds itself to the parent, so the parent only
	    /// ever receives an object that already points back at it.
	    /// </summary>
	    public DbgRsTenantToDomainRef(ManagedObject pMo) {
	        SetParentManagedObject(pMo);
	        pMo.AddManagedObject(this);
	    }

	    /// <summary>
	    /// Assigns rather than ORs, so any earlier partial mask is replaced by the full set of
	    /// bits.
	    /// </summary>
	    public override void MarkDirty()
	    {
	        dirtyMask0 = FLD_MASK0;
	    }


	    protected internal string ChildAction
	    {
	        get{ return childAction; }
	    }

	    /// <summary>
	    /// public string ForceResolve
	    /// </summary>
        public string ForceResolve
	    {
	        get{ return forceResolve; }
	    }

	    /// <summary>
	    /// public string LcOwn
	    /// </summary>
        public string LcOwn
	    {
	        get{ return lcOwn; }
	    }

	    /// <summary>
	    /// public string ModTs
	    /// </summary>
        public string ModTs
	    {
	        get{ return modTs; }
	    }

	    /// <summary>
	    /// public string MonPolDn
	    /// </summary>
        public string MonPolDn
	    {
	        get{ return monPolDn; }
	    }

	    /// <summary>
	    /// public string RType
	    /// </summary>
        public string RType
	    {
	        get{ return rType; }
	    }

	    /// <summary>
	    /// public string State
	    /// </summary>
        public string State
	    {
	        get{ return state; }
	    }

	    /// <summary>
	    /// public string StateQual
	    /// </summary>
        public string StateQual
	    {
	        get{ return stateQual; }
	    }

	    /// <summary>
	    /// public string TCl
	    /// </summary>
        public string TCl
	    {
	        get{ return tCl; }
	    }

	    /// <summary>
	    /// public string TContextDn
	    /// </summary>
        public string TContextDn
	    {
	        get{ return tContextDn; }
	    }

	    /// <summary>
	    /// public string TDn
	    /// </summary>
        public string TDn
	    {
	        get{ return tDn; }
	    }

	    /// <summary>
	    /// public string TRn
	    /// </summary>
        public string TRn
	    {
	        get{ return tRn; }
	    }

	    /// <summary>
	    /// public string TType
	    /// </summary>
        public string TType
	    {
	        get{ return tType; }
	    }

	    /// <summary>
	    /// public string TnAaaDomainRefName
	    /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnAaaDomainRefName
	    {
	        get{ return tnAaaDomainRefName; }
	        // ValidateProperty checks the RegularExpression attribute first and throws
	        // ValidationException on a mismatch, such as a 65-character name or one containing a
	        // space. In that case neither the field nor the dirty bit changes; null or empty
	        // passes, because that attribute treats them as valid. Only a value that passes sets
	        // bit 0x10, so the next Dirty write includes it.
	        set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "TnAaaDomainRefName"}); dirtyMask0 |= FLD_MASK0_TNAAADOMAINREFNAME; tnAaaDomainRefName = value; }
	    }

	    /// <summary>
	    /// public ushort Uid
	    /// </summary>
        public ushort Uid
	    {
	        get{ return uid; }
	    }

	    /// <summary>
	    /// Appends to the inherited child list only; unlike the parent constructor, it does not set
	    /// the child's parent link.
	    /// </summary>
	    public void AddChild(ManagedObject mo)
	    {
	        child.Add(mo);
	    }


	    /// <summary>
	    /// Writes under the element name dbgRsTenantToDomainRef; the overload below lets a caller
	    /// write the same content under another name.
	    /// </summary>
	    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	    {
	        WriteXml(w, "dbgRsTenantToDomainRef", option);
	    }

	    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
	    {
	        // In Dirty mode an object that reports nothing changed writes nothing at all, not even
	        // its children.
	        if ((option == WriteXmlOption.Dirty) && !IsDirty())
	        {
	            return;
	        }
	        w.WriteStartElement(localName);
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("childAction", childAction);
	        }
	        // Attributes guarded by option != Dirty are written in every mode except Dirty, where
	        // their bit decides; those guarded by option == All appear only in a full write.
	        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x01u) != 0)
	        {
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
	            w.WriteAttributeString("monPolDn", monPolDn);
	        }
	        if (option == WriteXmlOption.All)
	        {
	            w.WriteAttributeString("rType", rType);
	        }
	        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x02u) != 0)
	        {
	        // When rn is empty but dn is set, rn is taken as the last segment of dn. The greedy
	        // regex removes the longest prefix that ends in a slash lying outside square brackets,
	        // with bracket depth tracked by the balancing group d. For dn uni/tn-x/rsfoo this
	        // gives rsfoo, and for uni/tn-[a/b] it gives tn-[a/b], since the slash inside brackets
	        // cannot end the prefix.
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
	        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x04u) != 0)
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
	        if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_TNAAADOMAINREFNAME) != 0)
	        {
	        w.WriteAttributeString("tnAaaDomainRefName", tnAaaDomainRefName);
	        }
	        // Skipped when xtraProperty holds a Uid entry, as the catch in LoadFromXml can store
	        // for a uid that failed to parse; that raw text is then written once by the loop below
	        // instead of as a second uid attribute.
	        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
	        {
	            w.WriteAttributeString("uid", XmlConvert.ToString(uid));
	        }
            // Extra attributes kept by LoadFromXml are written back with a lowercased first
            // character, so a name read as foo and stored as Foo is written as foo again; in Dirty
            // mode this happens only when bit 0x08 is set.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 0x08u) != 0)
            {
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }        }
            // Children are written inside this element, so this must come before WriteEndElement;
            // the same option is passed down to them.
            childWriteXml(w, option);
	        w.WriteEndElement();
	    }

	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	    {
	        // Captured before moving onto the attributes, because once the reader sits on an
	        // attribute, IsEmptyElement no longer describes the element.
	        bool isEmpty = r.IsEmptyElement;
	        SetHandle(Acihandle);
	        // Each attribute value is copied as read into its field; nothing in this loop touches
	        // dirtyMask0.
	        while(r.MoveToNextAttribute())
	        {
	            try
	            {
	                switch(r.Name)
	                {
	                    case "childAction":
	                        childAction = r.Value;
	                        break;
	                    case "dn":
	                        dn = r.Value;
	                        break;
	                    case "forceResolve":
	                        forceResolve = r.Value;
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
	                    case "rType":
	                        rType = r.Value;
	                        break;
	                    case "rn":
	                        // Same derivation as in WriteXml, but it only sees dn as read so far,
	                        // so an empty rn is filled from dn only when the dn attribute comes
	                        // before rn.
	                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                        break;
	                    case "state":
	                        state = r.Value;
	                        break;
	                    case "stateQual":
	                        stateQual = r.Value;
	                        break;
	                    case "status":
	                        status = r.Value;
	                        break;
	                    case "tCl":
	                        tCl = r.Value;
	                        break;
	                    case "tContextDn":
	                        tContextDn = r.Value;
	                        break;
	                    case "tDn":
	                        tDn = r.Value;
	                        break;
	                    case "tRn":
	                        tRn = r.Value;
	                        break;
	                    case "tType":
	                        tType = r.Value;
	                        break;
	                    case "tnAaaDomainRefName":
	                        tnAaaDomainRefName = r.Value;
	                        break;
	                    case "uid":
	                        // Throws on text that is not a whole number from 0 to 65535, such as
	                        // 70000 or abc; the catch then keeps the raw text in xtraProperty, and
	                        // uid keeps its previous value.
	                        uid = XmlConvert.ToUInt16(r.Value);
	                        break;
                        default:
                            // Unknown attributes are kept so that WriteXml can write them back.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
	                }
                } 
                catch {
                    // Reached when a parse fails or when Add meets a key already present, as with
                    // a repeated unknown attribute; the indexer overwrites, so the last value
                    // wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
	        }
	        // A self-closing element has no content, so returning here stops the loop below from
	        // reading into the parent's following nodes.
	        if (isEmpty)
	        {
	            return;
	        }
	        // Reads until this element's end tag, skipping text, comments and whitespace. Each
	        // nested element becomes a child of the type ClassFactory picks from its name, and
	        // that child loads its own attributes and subtree. For classes like this one, child
	        // loading stops on the child's own end tag, so the next Read moves on to the following
	        // sibling.
	        while (r.Read())
	        {
	            if (r.NodeType == XmlNodeType.EndElement)
	            {
	                break;
	            }
	            if (r.NodeType != XmlNodeType.Element) {
	                continue;
	            }

	            AciBase child = ClassFactory.CreateObject(r.Name);
	            // The child is added before loading, so it is already in the list if its loading
	            // throws partway.
	            this.child.Add(child);
	            child.LoadFromXml(r, Acihandle);
	        }
	    }

	    /// <summary>
	    /// string.Format with no arguments returns the text None unchanged, so this always yields
	    /// that fixed string.
	    /// </summary>
	    public string MakePDn()
	    {
	        return string.Format("None");
	    }

		/// <summary>
		/// Same three privileges as those passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};

		#region META
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name, its type, its
		/// access type and any listed values; here five allowed strings for forceResolve.
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// ModTs is matched against a timestamp pattern: a date, T, a time with optional
		/// three-digit fraction and an optional plus offset, alongside the values listed after it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// Status is ReadWrite, and its pattern allows up to three comma-separated words from
		/// created, modified and deleted, such as created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"aaaDomainRef", "defaultValue", "unspecified"}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// Same character class and 0 to 64 length as the RegularExpression attribute on
		/// TnAaaDomainRefName, written here without the anchors.
		/// </summary>
		public static readonly AciPropertyMeta TnAaaDomainRefNameMeta = new AciPropertyMeta("TnAaaDomainRefName", "tnAaaDomainRefName", typeof(string), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]{"0-4294967295"}



		);

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, 
		    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}



		);

		/// <summary>
		/// Ties the class to its XML name dbgRsTenantToDomainRef and its rn prefix
		/// rsTenantToDomainRef, marks it InputOutput, names FaultCounts, FaultInst and HealthInst,
		/// and gathers every property meta above in declaration order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgRsTenantToDomainRef", "dbgRsTenantToDomainRef", "rsTenantToDomainRef", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnAaaDomainRefNameMeta, UidMeta});
		#endregion META
	}

}
