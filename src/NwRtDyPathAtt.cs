/*
 * Holds one object's read-only string attributes, named by a target dn, and converts them to and
 * from XML. LoadFromXml fills the fields and the inherited dn, rn and status from the current
 * element. It keeps unknown attributes in xtraProperty and loads nested elements as children
 * through ClassFactory. WriteXml writes the same attributes and then the children. MakeRn builds
 * the object's name from tDn, which the metadata marks as the Naming property.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
	public class NwRtDyPathAtt : ManagedObject {

        public NwRtDyPathAtt() {
	    }
	    /// <summary>
	    /// pMo is dereferenced, so it must not be null. The parent link is set before the object
	    /// joins pMo's children.
	    /// </summary>
	    public NwRtDyPathAtt( ManagedObject pMo ) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public static string[] AccessPrivilege = { "admin" };

	    /// <summary>
	    /// tDn is set only after registering with pMo, so during AddManagedObject this object's tDn
	    /// is still null. After the constructor returns, MakeRn can build the name.
	    /// </summary>
	    public  NwRtDyPathAtt(ManagedObject pMo, string tDn) {
		         SetParentManagedObject(pMo);
		         pMo.AddManagedObject(this);
			      
		         this.tDn = tDn; 
		}

		/// <summary>
		/// Overwrites dirtyMask0 with 0xF instead of adding bits to it.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private string childAction;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string tCl;
		private string tDn;

		protected internal string ChildAction {
			get { return childAction; }
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string ParentSKey {
			get { return parentSKey; }
		}

		public string TCl {
			get { return tCl; }
		}

		public string TDn {
			get { return tDn; }
		}
		public void AddChild(ManagedObject mo)
		{
		    child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "nwRtDyPathAtt",option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Under Dirty, a clean object writes nothing, not even its start tag. A dirty one
            // writes a bare element, because every attribute below requires All.
            if ( option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("childAction",  childAction);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("dn",  dn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("lcOwn",  lcOwn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("modTs",  modTs);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("parentSKey",  parentSKey);
			// With an empty rn and a known dn, this strips the longest prefix that ends in a '/'
			// outside square brackets, counted by the balancing group d. For dn
			// "p/q/rtfvDyPathAtt-[s/t]" it yields "rtfvDyPathAtt-[s/t]", the same form MakeRn
			// produces.
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("status",  status);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tCl",  tCl);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tDn",  tDn);
			childWriteXml(w,option);
			w.WriteEndElement();


		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto the attributes, where IsEmptyElement would no longer report
			// on the element itself.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while ( r.MoveToNextAttribute()) {
				try {
				   switch(r.Name) {
					  case "childAction"   :  childAction  = r.Value;  break;
					  case "dn"   :  dn  = r.Value;  break;
					  case "lcOwn"   :  lcOwn  = r.Value;  break;
					  case "modTs"   :  modTs  = r.Value;  break;
					  case "parentSKey"   :  parentSKey  = r.Value;  break;
					  // dn is used only if the dn attribute was read earlier in this element;
					  // otherwise an empty rn stays empty.
					  case "rn"   :   rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
					  case "status"   :  status  = r.Value;  break;
					  case "tCl"   :  tCl  = r.Value;  break;
					  case "tDn"   :  tDn  = r.Value;  break;
					  default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
				     }
					} catch (Exception e) {
					    // An Add or assignment that throws falls back to the indexer, so the
					    // attribute is still kept under its FirstCharUpper name.
					    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
			}
			// A self-closing element has no children and no end tag to stop at.
			if   (empty ) return;
			while (r.Read()) {
			  // Ends at this element's end tag, relying on each child to consume its own subtree
			  // and leave r on its end tag.
			  if ( r.NodeType == XmlNodeType.EndElement ) break;
			  if ( r.NodeType != XmlNodeType.Element ) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Wraps tDn in brackets so its slashes stay inside them. tDn "s/t" gives
		/// "rtfvDyPathAtt-[s/t]", and a null tDn gives "rtfvDyPathAtt-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rtfvDyPathAtt-[{0}]",  tDn);	
		}

		/// <summary>
		/// Always the literal "None"; no field is used.
		/// </summary>
		public string MakePDn() {
		     return string.Format("None");
		}
		
		/// <summary>
		/// Low four bits set (0xF), the value MarkDirty copies.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0000000FL;		

		
		private static Dictionary<string, int> propertyIndex;

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern allows up to three comma-separated words from created, modified and deleted,
		/// such as "modified,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fvDyPathAtt", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Naming access marks tDn as the property the name is built from, which matches MakeRn and
		/// the label in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


		/// <summary>
		/// Registers the element name "nwRtDyPathAtt", a label pattern that mirrors MakeRn's
		/// format, the admin privilege, no parents and the eight property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
             /* Mo Name   : */ "NwRtDyPathAtt",
             /* RN format : */ "nwRtDyPathAtt",
		     /* Label     : */ "rtfvDyPathAtt-{[TDn]}", 
		     /* Cvers     : */ _VersionMeta.Version102j, 
		     /* Access    : */ AciMoMeta.AccessType.OutputOnly, 
		     /* Parent(s) : */ new string[]{   }, 
		     /* Priv.     : */ new string[]{ "admin" },
		     /* Properties: */new AciPropertyMeta[]{ DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
		);

	}
}
