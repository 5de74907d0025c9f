/*
 * Models one managed object as a set of XML attributes, with a fixed relative name and one
 * writable value, tnVnsAbsGraphName. LoadFromXml copies each known attribute into its private
 * field, puts unknown or unparsable ones into xtraProperty, then builds one child object per
 * nested element through ClassFactory. WriteXml reverses this: WriteXmlOption.All emits every
 * field, while Dirty emits only the attributes whose bit is set in dirtyMask0. The
 * TnVnsAbsGraphName setter and MarkDirty are the members here that set those bits. The static
 * descriptors, gathered in Meta, give each property's XML name, type and access type.
 */
using System;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Attribute values are kept as strings, except uid as a ushort. TnVnsAbsGraphName is the only
	/// public setter, so the other properties get their values only from LoadFromXml.
	/// </summary>
	public class VzRsSubjGraphAtt : ManagedObject
	{
		public VzRsSubjGraphAtt() 
        {
		}
            
		/// <summary>
		/// Links both ways: it first records pMo as the parent, then adds itself to pMo's managed
		/// objects. pMo must not be null, because AddManagedObject is called on it.
		/// </summary>
		public VzRsSubjGraphAtt(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() 
        {
			// Assigns rather than ORs, so the mask becomes exactly 31 (binary 11111, bits 0 to 4).
			// That includes bit 4 (1 << 4 = 16), so the next Dirty write emits tnVnsAbsGraphName.
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Lists the same two privilege names that Meta receives below. Keep the two lists in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","tenant-security"};

        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name, CLR type,
        /// version and access type. Properties limited to a fixed set of values list those strings,
        /// and free-text ones give a pattern or null.
        /// </summary>
        public static readonly AciPropertyMeta
            DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] { "0-4294967295" } );

        /// <summary>
        /// Accepts a timestamp string of the shape given by the pattern, with optional milliseconds
        /// and an optional offset, or the listed value "never".
        /// </summary>
        public static readonly AciPropertyMeta
            ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] { "0-4294967295" } );

        /// <summary>
        /// Allows at most three comma-separated words drawn from created, modified and deleted. For
        /// example, "created,modified" matches as one repeated "created," followed by the final
        /// "modified".
        /// </summary>
        public static readonly AciPropertyMeta
            StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","unspecified","vnsAbsGraph"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] { "0-4294967295" } );

        /// <summary>
        /// This and StatusMeta are the only ReadWrite descriptors. Its pattern uses the same
        /// character class and 1 to 64 length as the RegularExpression attribute on
        /// TnVnsAbsGraphName, which adds the ^ and $ anchors, so keep the two patterns alike.
        /// </summary>
        public static readonly AciPropertyMeta
            TnVnsAbsGraphNameMeta = new AciPropertyMeta("TnVnsAbsGraphName","tnVnsAbsGraphName",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"[\\-\\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] { "0-4294967295" } );

        /// <summary>
        /// The value is a ushort, so it holds 0 to 65535. LoadFromXml parses it with
        /// XmlConvert.ToUInt16, which throws for text outside that range.
        /// </summary>
        public static readonly AciPropertyMeta
            UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] { "0-4294967295" } );


        /// <summary>
        /// Ties together the class name, the XML element name vzRsSubjGraphAtt and the fixed
        /// relative name rsSubjGraphAtt, which has no naming placeholder. It also carries the class
        /// names FaultCounts, FaultInst and HealthInst, the privileges, and all seventeen property
        /// descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsSubjGraphAtt","vzRsSubjGraphAtt","rsSubjGraphAtt",_VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts","FaultInst","HealthInst"}, new string[]{"admin","tenant-security"}, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVnsAbsGraphNameMeta, UidMeta });



		/// <summary>
		/// Filled only from the childAction attribute in LoadFromXml, and written back only for
		/// WriteXmlOption.All.
		/// </summary>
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
		public string MonPolDn
		{
			get
			{
				return monPolDn;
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
		/// Validator.ValidateProperty in the setter reads this attribute. A value must be 1 to 64
		/// characters from letters, digits, '-', '.', ':' and '_'.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string TnVnsAbsGraphName
		{
			get
			{
				return tnVnsAbsGraphName;
			}

			set
			{
                // Throws ValidationException before the mask or field changes, so a rejected value
                // leaves both as they were. For example, "graph_1.a" passes, while "my graph"
                // fails on the space, as does any 65-character name. RegularExpressionAttribute
                // lets null and empty strings through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnVnsAbsGraphName"});
                // ORs in bit 16 so that a Dirty WriteXml emits this attribute. Bits already set
                // stay set.
                dirtyMask0 = dirtyMask0 | (uint)(FLD_MASK0_TNVNSABSGRAPHNAME);
				this.tnVnsAbsGraphName = value;
			}
		}
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
        
		/// <summary>
		/// Appends to the same child collection that LoadFromXml fills. Unlike the pMo constructor,
		/// it does not record this object as mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter  w, WriteXmlOption option = WriteXmlOption.All)
        {
			// Delegates with this class's element name.
			WriteXml(w, "vzRsSubjGraphAtt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// A Dirty write of an object that is not dirty emits nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Blocks tested with option == All hold read-only state and appear only in full
			// output. The blocks tested with option != Dirty (dn, rn, status, tnVnsAbsGraphName,
			// extras) appear for any other option, and for Dirty only when their mask bit is set.
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
				// When rn is empty but dn is known, everything up to the last '/' outside square
				// brackets is stripped from dn. The group d counts '[' against ']', and (?(d)(?!))
				// refuses a cut while a bracket is open. For example,
				// "uni/tn-a/brc-c/subj-s/rsSubjGraphAtt" gives "rsSubjGraphAtt". A dn with no
				// top-level '/' does not match and is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNVNSABSGRAPHNAME) != 0)
            {
				w.WriteAttributeString("tnVnsAbsGraphName", tnVnsAbsGraphName);
			}
			// xtraProperty holds "Uid" only when LoadFromXml failed to parse uid and stored the
			// raw text there. The extras loop below then writes it as "uid", so writing the field
			// as well would emit the attribute twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
				w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
				// The keys were stored through Utils.FirstCharUpper in LoadFromXml, and
				// FirstCharLower turns them back into attribute names.
				foreach (string s in xtraProperty.Keys)
                {
					w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
				}
			}
			// Children are written inside this element, after all of its attributes and before the
			// end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read this before moving to the attributes: once the reader sits on an attribute
			// node, IsEmptyElement reports false.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is passed on to every child object's LoadFromXml below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				try
				{
					// Any exception in a case, such as a bad uid or an Add that rejects its key,
					// lands in the catch. The catch stores the raw value in xtraProperty under the
					// upper-cased name, and loading continues with the next attribute.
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
                        // dn is used here only if the dn attribute came earlier in the element. If
                        // an empty rn comes first, rn stays empty, and WriteXml derives it again
                        // later.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						
					case "tnVnsAbsGraphName":
						tnVnsAbsGraphName = r.Value;
						break;
						
					case "uid":
						// Text such as "70000" or "abc" makes this throw, so the value ends up in
						// xtraProperty["Uid"] instead.
						uid = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						
					default:
						// Unknown attributes are kept so they round-trip on write.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);	
						break;
					}
				}
				catch(Exception ex)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	
				}	
			}
			// An empty element has no content or end tag, so reading on would move into the
			// elements that follow it.
			if(isEmpty) return;
			while (r.Read()) 
			{
				// Stops at this element's own end tag. Nested elements are consumed by their own
				// LoadFromXml, so their end tags never reach this loop.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				switch (r.Name)
				{
					default:
						// Every child tag goes through the default case, so any element name is
						// handed to ClassFactory. The child is added to the collection before it
						// loads its own attributes and subtree.
						AciBase childObj = ClassFactory.CreateObject(r.Name);
						child.Add(childObj);
						childObj.LoadFromXml(r, Acihandle);	
						break;
				}
			} 
		}
		/// <summary>
		/// Returns the literal "None" whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		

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
		private string tnVnsAbsGraphName;
		private ushort uid;
		/// <summary>
		/// Bit 4, value 16; the setter and the Dirty check in WriteXml use it.
		/// </summary>
		private const uint FLD_MASK0_TNVNSABSGRAPHNAME = (uint)1 << 4;
		/// <summary>
		/// 31 sets bits 0 to 4; MarkDirty copies it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 31;

	}
}
