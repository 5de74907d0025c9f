/*
 * Models a read-only node that sits under the same parent path as its sibling container,
 * adcomsg/rcont, with the fixed relative name rcontfn. That path is also the parent path
 * AdcomRwiFn builds for its entries. The node keeps four string fields of its own and uses the
 * inherited dn, rn and status. Reading and writing go through one XML element: LoadFromXml sets
 * fields from attributes and then recurses into child elements through ClassFactory, and WriteXml
 * writes those attributes back before delegating children to childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

using Calranex.Aci;

namespace Calranex.Aci
{
	///<summary>
	/// Calranex ACI MO class AdcomRwiContFn 
	///</summary>
	public class AdcomRwiContFn : ManagedObject
	{
		///<summary>
		/// copy mask 
		///</summary>
		private const uint FLD_MASK0 = 0x0Fu;
	
		/// <summary>
		/// Nothing in this class writes these except LoadFromXml, and none of them has a setter.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
	
	    ///<summary>
	    ///Set default constructor
	    ///</summary>
		public AdcomRwiContFn()
		{
		}
	
	    ///<summary>
	    ///Create mo at runtime
	    ///</summary>
		public AdcomRwiContFn(ManagedObject pMo)
		{
			// The parent is recorded first, then this object is registered with pMo, so the tree
			// is linked in both directions.
			SetParentManagedObject(pMo);
	
			pMo.AddManagedObject(this);
		}
	
	    public override void MarkDirty()
		{
			// This overwrites the mask with 0x0F instead of combining bits, and the inherited
			// IsDirty is what WriteXml consults in Dirty mode.
			dirtyMask0 = FLD_MASK0;
		}
	
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string Name { get { return name; } }
	
	
		private static Dictionary<string, int> propertyIndex = null;
	
	    public void AddChild(ManagedObject mo)
	    {
			// This does not call SetParentManagedObject, so mo's parent link is left as it was.
			child.Add((AciBase)mo);
	    }
	
	    ///<summary>
	    ///XML serialization
	    ///</summary>
	   	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
		{
			WriteXml( w, "adcomRwiContFn", option);
		}
	
		///<summary>
		///XML serialization
		///</summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
		{
			// A clean node skipped in Dirty mode omits its whole subtree, because childWriteXml is
			// never reached.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
	
			w.WriteStartElement(localName);
	
			// Only the All option writes attributes, in the same alphabetical order as the cases
			// in LoadFromXml.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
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
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{
				// An empty rn falls back to the last bracket-balanced segment of dn:
				// adcomsg/rcont/rcontfn becomes rcontfn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
	
			// This must run before WriteEndElement so the child elements land inside this one.
			childWriteXml(w, option);
	
			w.WriteEndElement();
		}
	
	    ///<summary>
	    ///XML deserialization
	    ///</summary>
	    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
	    {
	        // This is taken while the reader is still on the element, because the attribute moves
	        // below change what the reader reports.
	        bool empty = r.IsEmptyElement;
	
	        SetHandle(Acihandle);
		
	        while (r.MoveToNextAttribute())
	        {
	           try
	           {
	               switch (r.Name)
	               {
	               case "childAction":
						childAction = r.Value;
	            	  	break;
	               case "dn":
						dn = r.Value;
	            	  	break;
	               case "lcOwn":
						lcOwn = r.Value;
	            	  	break;
	               case "modTs":
						modTs = r.Value;
	            	  	break;
	               case "name":
						name = r.Value;
	            	  	break;
	               case "rn":
	                     // The derivation depends on dn having been read already; if rn comes
	                     // first and is empty, the result uses whatever dn held before this load.
	                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	            	  	break;
	               case "status":
						status = r.Value;
	            	  	break;
	               default:
						// A duplicate unknown key makes Add throw; the catch then replaces the
						// stored value, so the last occurrence wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
	            	  	break;
	               }
	           }
	           catch
	           {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	           }
	       }
	
	       // Stopping here for a self-closing element keeps the reader from consuming the next
	       // sibling.
	       if(empty) return;
		   	
	        while(r.Read())
	        {
	
	            if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
						
	            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
	
				// The child is attached to this node before its own LoadFromXml runs, and that
				// call advances the reader past the child's content.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
	        }
	
	
	    }
	
		///<summary>
		///Returns Rn based on children naming properties
		///</summary>
	    public override string MakeRn()
	    {	
			// This matches the fixed rn template in Meta.
			return "rcontfn";
	    }
	
	    ///<summary>
	    ///Returns parent MO's Dn
	    ///</summary>
	    public string MakePDn()
		{
			// Appending a slash and this class's rn gives adcomsg/rcont/rcontfn, the parent path
			// returned by AdcomRwiFn.MakePDn.
			return string.Format("adcomsg/rcont");
		}
	
	
	    /// <summary>
	    /// Access privileges
	    /// </summary>
	    public static string[] AccessPrivilege = new string[] {
			"admin",
	    };
	
	
		
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a date-time of the form yyyy-MM-ddTHH:mm:ss with optional .fff and
		/// optional +hh:mm.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes status lists like deleted or created,modified, with at most three
		/// words.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
	    /// <summary>
	    /// This lists six property metas; childAction is not among them, even though it is
	    /// serialized.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("AdcomRwiContFn", "adcomRwiContFn", "rcontfn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"AdcomRwiFn"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }); 
	}
}
