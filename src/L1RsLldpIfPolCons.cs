/*
 * Holds one managed object made of relation attributes (target dn, class and type, state,
 * ownership) that are loaded from and written back to XML and exposed only through getters.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in the inherited
 * extra-property store, and then creates and loads a child through ClassFactory for each nested
 * element. WriteXml emits the element under "l1LxEnklQqCgsZjtv", then its attributes, then the
 * children. The static metadata allows "lldpIfPol" as a tCl value and marks only TDn and Status as
 * ReadWrite.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Dynamic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;



using Calranex.Aci;


namespace Calranex.Aci {
/// <summary>
/// Only LoadFromXml assigns the fields. dn, rn, status, child, xtraProperty and dirtyMask0 are used
/// without being declared here, so they are inherited.
/// </summary>
public class L1RsLldpIfPolCons : ManagedObject
	{
		/// <summary>
		/// Each field holds the raw string of the matching XML attribute and is null until that
		/// attribute is loaded.
		/// </summary>
		private string childAction;

		private string forceResolve;

		private string lcOwn;

		private string modTs;

		private string parentSKey;

		private string rType;

		private string state;

		private string stateQual;

		private string tCl;

		private string tDn;

		private string tType;

		/// <summary>
		/// MarkDirty writes this value into dirtyMask0; no other mask is defined here.
		/// </summary>
		private const uint FLD_MASK0 = 15u;


		//construtor
		public L1RsLldpIfPolCons()
		{
		}

		//create MO ,add to tree 
		public L1RsLldpIfPolCons(ManagedObject pMo)
		{
			// The parent is recorded first and the parent then registers this object, so both
			// directions of the tree link exist once construction ends.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		// class method
		public override void MarkDirty()
		{
			// A plain assignment: an earlier mask is overwritten, not merged.
			this.dirtyMask0 = L1RsLldpIfPolCons.FLD_MASK0;
		}
		// property definition
		// property define as get-only
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		// property define as get-only
		public string ForceResolve
		{
			get
			{
				return this.forceResolve;
			}
		}
		// property define as get-only
		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}
		// property define as get-only
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		// property define as get-only
		public string ParentSKey
		{
			get
			{
				return this.parentSKey;
			}
		}
		// property define as get-only
		public string RType
		{
			get
			{
				return this.rType;
			}
		}
		// property define as get-only
		public string State
		{
			get
			{
				return this.state;
			}
		}
		// property define as get-only
		public string StateQual
		{
			get
			{
				return this.stateQual;
			}
		}
		// property define as get-only
		public string TCl
		{
			get
			{
				return this.tCl;
			}
		}
		// property define as get-only
		public string TDn
		{
			get
			{
				return this.tDn;
			}
		}
		// property define as get-only
		public string TType
		{
			get
			{
				return this.tType;
			}
		}

		//Add child object to each parent MO
		public void AddChild(ManagedObject mo)
		{
			// Only the child list changes here; the added object's parent is not set, unlike with
			// the parent-taking constructor.
			this.child.Add(mo);
		}

		
		//Basic Write XML to root element doc
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the element name "l1LxEnklQqCgsZjtv" as it stands; Meta carries the same string
			// as its second name.
			WriteXml(w, "l1LxEnklQqCgsZjtv", option);
		}

		/// <summary>
		/// Under Dirty, a clean object is skipped entirely along with its children. Attributes are
		/// written only under All, so other options produce an element without this class's
		/// attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			//End WriteXml for dirty only
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			//Start Write XML with Element
			w.WriteStartElement(localName);			
			// The attribute order is fixed, and unloaded fields are passed as null.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("forceResolve", forceResolve);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("parentSKey", parentSKey);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("rType", rType);
			}

			if (option == WriteXmlOption.All) {
				// An empty rn with a non-empty dn is rebuilt from dn by cutting everything up to
				// the last slash at bracket depth zero. For "uni/tn-a/rs[topology/pod-1]", the
				// bracketed slash is ignored and the result is "rs[topology/pod-1]". A non-empty
				// rn is written unchanged.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("state", state);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("stateQual", stateQual);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}

			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tType", tType);
			}
			//End WriteXML for managedObject			
			childWriteXml(w, option);
			//End Write Xml
			w.WriteEndElement();
		}

		//Load object from xml
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) 
				{
					// Read before the attribute walk, since IsEmptyElement is false while the
					// reader sits on an attribute.
					var isEmpty_aaaUser0003 = r.IsEmptyElement; // need isEmptyElement line to handle if element is self-closing.
				    // Read from XML attribute 
					this.SetHandle(Acihandle);
					// The reader moves across attribute nodes here; the later Read call carries it
					// back into the element's content.
					while (r.MoveToNextAttribute()) {
						// The catch covers the whole switch, so no attribute value is dropped when
						// a store throws.
						try {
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
								case "parentSKey":
									this.parentSKey = r.Value;
									break;
								case "rType":
									this.rType = r.Value;
									break;
								case "rn":
									// An empty rn is derived only if dn arrived earlier in the
									// attribute order; otherwise it stays empty.
									this.rn=string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
		                    		// Unrecognised attributes are saved under their name with its
		                    		// first letter upper-cased, so "fooBar" becomes "FooBar".
		                    		xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); //set default value to output
									break;
							}
						}
						catch {
							// The fallback when Add throws: the indexer replaces whatever the key
							// already held.
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; //set default value to output
						}

					}
					// A self-closing element has no content or end tag, so reading on would
					// consume nodes that belong to the parent.
					if (isEmpty_aaaUser0003) {
						return; // should not expect child element. so return right away.
					}
				    // Read from child element
					while (r.Read()) {
						// This ends at the first end tag reached, which assumes each nested
						// LoadFromXml has already consumed its own end tag.
						if (r.NodeType == XmlNodeType.EndElement) {
							return;
				    	}
						// Whitespace, text and other non-element nodes are passed over.
						if (r.NodeType != XmlNodeType.Element) {
							continue;
						}
						// The element name alone picks the class that ClassFactory builds.
						AciBase childMo = ClassFactory.CreateObject(r.Name);
						// The child is listed before it loads, so a child whose loading throws
						// still remains in the list.
						this.child.Add(childMo);
						childMo.LoadFromXml (r,Acihandle);
					}
				}

		/// <summary>
		/// Always returns the literal "None", whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}


		/// AccessPriviledge []			
		public static string[] AccessPrivilege = new string[] {
			"access-connectivity-l1",
			"admin",
		};

		/// Dn attribute define write/read 			
		public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta("Dn" , "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// ForceResolve attribute define write/read 			
		public static readonly AciPropertyMeta ForceResolveMeta =  new AciPropertyMeta("ForceResolve" , "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes"}, new string[]{"0-4294967295"});

		/// LcOwn attribute define write/read 			
		public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta("LcOwn" , "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// ModTs attribute define write/read 			
		public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs" , "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{"0-4294967295"});

		/// ParentSKey attribute define write/read 			
		public static readonly AciPropertyMeta ParentSKeyMeta =  new AciPropertyMeta("ParentSKey" , "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// RType attribute define write/read 			
		public static readonly AciPropertyMeta RTypeMeta =  new AciPropertyMeta("RType" , "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"local", @"mo", @"service"}, new string[]{"0-4294967295"});

		/// Rn attribute define write/read 			
		public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta("Rn" , "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// State attribute define write/read 			
		public static readonly AciPropertyMeta StateMeta =  new AciPropertyMeta("State" , "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed"}, new string[]{"0-4294967295"});

		/// StateQual attribute define write/read 			
		public static readonly AciPropertyMeta StateQualMeta =  new AciPropertyMeta("StateQual" , "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", @"defaultValue", @"mismatch-target", @"none"}, new string[]{"0-4294967295"});

		/// Status attribute define write/read 			
		public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta("Status" , "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// TCl attribute define write/read 			
		public static readonly AciPropertyMeta TClMeta =  new AciPropertyMeta("TCl" , "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"lldpIfPol", @"unspecified"}, new string[]{"0-4294967295"});

		/// TDn attribute define write/read 			
		public static readonly AciPropertyMeta TDnMeta =  new AciPropertyMeta("TDn" , "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// TType attribute define write/read 			
		public static readonly AciPropertyMeta TTypeMeta =  new AciPropertyMeta("TType" , "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", @"defaultValue", @"mo", @"name"}, new string[]{"0-4294967295"});

	       		/// Meta Information for class l1RsLldpIfPolCons.
		public static readonly AciMoMeta Meta = new AciMoMeta("L1RsLldpIfPolCons", "l1LxEnklQqCgsZjtv", "rslldpIfPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1","admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta}	);
	}
}
