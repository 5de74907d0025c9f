/*
 * Models an output-only managed object named by its target dn, serialized as the element
 * vzRsTabooRFltAtt. MakeRn builds its relative name from tDn. LoadFromXml fills the private fields
 * from attributes, sends unknown or failing ones to xtraProperty, and builds child objects through
 * ClassFactory. WriteXml emits the fields back, but only under WriteXmlOption.All. No property has
 * a setter, so values come from LoadFromXml or, for tDn, from the three-argument constructor.
 */
using System;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	public class VzRsTabooRFltAtt : ManagedObject
	{
		public VzRsTabooRFltAtt() 
        {
		}
            
		/// <summary>
		/// Records pMo as the parent, then registers with it. pMo must not be null, because
		/// AddManagedObject is called on it.
		/// </summary>
		public VzRsTabooRFltAtt(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Same linking as the two-argument constructor, plus the naming value that MakeRn uses.
		/// tDn is assigned only after AddManagedObject returns, so it is still null during that
		/// call.
		/// </summary>
		public VzRsTabooRFltAtt(ManagedObject pMo, string tDn) 
		{

			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
            

		public override void MarkDirty() 
        {
			// Assigns 15 (binary 1111, bits 0 to 3), clearing any higher bits. WriteXml here tests
			// only IsDirty, not individual bits.
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Only "admin", matching the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Allows up to six comma-separated names from the listed set, for example "permit,log".
        /// </summary>
        public static readonly AciPropertyMeta
            ActionMeta = new AciPropertyMeta("Action","action",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}",new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            DirectionMeta = new AciPropertyMeta("Direction","direction",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"bidir","bidirAny","dest","destAny","src","srcAny","unspecified"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] { "0-4294967295" } );

        /// <summary>
        /// Enumerated: the value is one of the listed marking names, "defaultValue" or
        /// "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta
            MarkDscpMeta = new AciPropertyMeta("MarkDscp","markDscp",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"AF11","AF12","AF13","AF21","AF22","AF23","AF31","AF32","AF33","AF41","AF42","AF43","CS0","CS1","CS2","CS3","CS4","CS5","CS6","CS7","EF","VA","defaultValue","unspecified"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            PrioMeta = new AciPropertyMeta("Prio","prio",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","level1","level2","level3","unspecified"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"actrlFlt","defaultValue","unspecified","vzAFilterableUnit","vzERFltP","vzFilter","vzRFltP"},new string[] { "0-4294967295" } );

        /// <summary>
        /// The only descriptor with Naming access. It fills the {[TDn]} placeholder in Meta's
        /// relative-name template.
        /// </summary>
        public static readonly AciPropertyMeta
            TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,256,null,new string[] {},new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta
            TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] { "0-4294967295" } );


        /// <summary>
        /// The relative-name template "rstabooRFltAtt-{[TDn]}" matches the bracketed form that
        /// MakeRn produces. The class is OutputOnly, lists no child class names, and carries all
        /// sixteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsTabooRFltAtt","vzRsTabooRFltAtt","rstabooRFltAtt-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ ActionMeta, DirectionMeta, DnMeta, ForceResolveMeta, LcOwnMeta, MarkDscpMeta, ModTsMeta, PrioMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });



		public string Action
		{
			get
			{
				return action;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string Direction
		{
			get
			{
				return direction;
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
		public string MarkDscp
		{
			get
			{
				return markDscp;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string Prio
		{
			get
			{
				return prio;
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
        
		/// <summary>
		/// Appends to the collection that LoadFromXml fills, without setting mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter  w, WriteXmlOption option = WriteXmlOption.All)
        {
			// Delegates with this class's element name.
			WriteXml(w, "vzRsTabooRFltAtt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// With Dirty, an object that is not dirty produces no element at all.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute below is guarded by option == All. A Dirty write of a dirty object
			// therefore emits a bare element holding only its children, with no dn or rn.
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("action", action);
			}
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("direction", direction);
			}
			if (option == WriteXmlOption.All)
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
				w.WriteAttributeString("markDscp", markDscp);
			}
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("prio", prio);
			}
			if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString("rType", rType);
			}
			if (option == WriteXmlOption.All)
            {
				// An empty rn is rebuilt from dn by cutting through the last '/' outside brackets.
				// For "uni/tn-a/rstabooRFltAtt-[uni/tn-a/flt-f]", the slashes inside the brackets
				// are skipped and the result is "rstabooRFltAtt-[uni/tn-a/flt-f]".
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
			// Child elements follow the attributes and close before this element's end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured first, since IsEmptyElement reads false once the reader moves onto an
			// attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				try
				{
					// An exception from any case, including an Add that rejects its key, is caught
					// below, and the raw value is stored in xtraProperty by indexer instead.
					switch(r.Name)
					{
					case "action":
						action = r.Value;
						break;
						
					case "childAction":
						childAction = r.Value;
						break;
						
					case "direction":
						direction = r.Value;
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
						
					case "markDscp":
						markDscp = r.Value;
						break;
						
					case "modTs":
						modTs = r.Value;
						break;
						
					case "prio":
						prio = r.Value;
						break;
						
					case "rType":
						rType = r.Value;
						break;
						
					case "rn":
                        // Derivation from dn works only if the dn attribute was read earlier in
                        // this same element. Otherwise an empty rn is kept as it is.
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
						
					case "tDn":
						// This is the value MakeRn puts in brackets, so loading it also fixes the
						// object's relative name.
						tDn = r.Value;
						break;
						
					case "tType":
						tType = r.Value;
						break;
						
					default:
						// Unrecognised attributes are kept for output.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);	
						break;
					}
				}
				catch(Exception ex)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;	
				}	
			}
			// An empty element has nothing more to read, so the child loop is skipped.
			if(isEmpty) return;
			while (r.Read()) 
			{
				// Ends at this element's end tag. Each child's own LoadFromXml consumes its
				// subtree first.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				switch (r.Name)
				{
					default:
						// ClassFactory picks the type from the tag name. The child joins the
						// collection before loading its attributes and children with the same
						// handle.
						AciBase childObj = ClassFactory.CreateObject(r.Name);
						child.Add(childObj);
						childObj.LoadFromXml(r, Acihandle);	
						break;
				}
			} 
		}
        public override string MakeRn() 
		{
			// For tDn "uni/tn-a/flt-f" this gives "rstabooRFltAtt-[uni/tn-a/flt-f]". A null tDn
			// formats as "rstabooRFltAtt-[]".
			return string.Format("rstabooRFltAtt-[{0}]", tDn);

		}
		public string MakePDn()
		{
			// Returns the literal "None" regardless of the object's fields.
			return string.Format("None");
		}

		

		private string action;
		private string childAction;
		private string direction;
		private string forceResolve;
		private string lcOwn;
		private string markDscp;
		private string modTs;
		private string prio;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		/// <summary>
		/// The naming value: set by LoadFromXml or the three-argument constructor, and read by
		/// MakeRn.
		/// </summary>
		private string tDn;
		private string tType;
		/// <summary>
		/// Bits 0 to 3; MarkDirty copies this into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15;

	}
}
