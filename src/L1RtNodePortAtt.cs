/*
 * Maps one l1RtNodePortAtt element to a ManagedObject with string fields, and back again.
 * LoadFromXml copies known attributes into fields and keeps unknown ones in xtraProperty. It then
 * creates a child object for each nested element through ClassFactory, and each child loads itself
 * from the same reader. WriteXml writes the attributes and then the children through
 * childWriteXml. The relative name comes from the rn attribute, or else from dn with its parent
 * path cut off, while MakeRn builds it from tDn.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class L1RtNodePortAtt: ManagedObject
{
        
	
	
		
		String childAction;
		String lcOwn;
		String modTs;
		String parentSKey;
		String tCl;
		
		String tDn;
		private static Dictionary<String, int> propTable;
		
		
		
		
		/// <summary>
		/// Bits 0 to 3 are set, so the mask equals 0xF (15); MarkDirty assigns it whole to the
		/// inherited dirtyMask0, replacing any earlier bits.
		/// </summary>
		private new const UInt32 FLD_MASK0 = (UInt32)1U << 0 | 
			(UInt32)1U << 1 | 
			(UInt32)1U << 2 | 
			(UInt32)1U << 3;
	
		
		public L1RtNodePortAtt():
			base() {
		}
		
		public L1RtNodePortAtt(ManagedObject pMo):
			base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Of the three constructors, only this one sets tDn, the value MakeRn puts between the
		/// brackets.
		/// </summary>
		public L1RtNodePortAtt(ManagedObject pMo,
		                       String tDn):
			base()
			{
		    SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
			   this.tDn = tDn;
		}
			
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Because of new, this hides the base ChildAction, so code holding the object as a
		/// ManagedObject reads the base member, not this field.
		/// </summary>
		protected internal new String ChildAction {
			get {
				return this.childAction;
			}
		}
		
		public String LcOwn {
			get {
				return this.lcOwn;
			}
		}
		
		public String ModTs {
			get {
				return this.modTs;
			}
		}
		
		public String ParentSKey {
			get {
				return this.parentSKey;
			}
		}
		
		public String TCl {
			get {
				return this.tCl;
			}
		}
		
		public String TDn {
			get {
				return this.tDn;
			}
		}
  		public void AddChild(ManagedObject mo)
        {
               child.Add((AciBase)mo);
        }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,"l1RtNodePortAtt", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Under Dirty, a clean object writes nothing, children included; with any option but
			// All, the element is written with no attributes, only its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
             return; 
			
			
			w.WriteStartElement(localName);
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("childAction",childAction);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("dn",dn);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("lcOwn",lcOwn);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("modTs",modTs);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("parentSKey",parentSKey);
			
			
			
			// An empty rn with a set dn is rebuilt by deleting the longest leading run that ends
			// in a slash outside square brackets, the d group counting open brackets; dn
			// uni/tn-a/rtfvNodePortAtt-[topology/pod-1/node-101] yields
			// rtfvNodePortAtt-[topology/pod-1/node-101], since slashes inside the brackets are
			// skipped.
			if(WriteXmlOption.All == option)
				if (string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)))
				{ 					
					w.WriteAttributeString("rn",Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
				}
				else
				   w.WriteAttributeString("rn",rn);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("status",status);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("tCl",tCl);
			
			
			
			if(WriteXmlOption.All == option)
				w.WriteAttributeString("tDn",tDn);
			
			
			
			
			
			childWriteXml(w,option);
			
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			
			// Read before moving onto attributes, since the reader reports IsEmptyElement for the
			// element only while positioned on it.
			bool IsChildExist = !r.IsEmptyElement;
			
			
			
			
			SetHandle(Acihandle);
			
			
			// Attribute order counts: an empty rn is rebuilt only from a dn read earlier, so when
			// dn follows rn, rn stays empty.
			while (r.MoveToNextAttribute()) {                
                try
                {                    
                    switch (r.Name)
                    {
							case "childAction":
								this.childAction = r.Value;
								break;

							case "dn":
								this.dn = r.Value;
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

							case "rn":
								this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "",RegexOptions.Compiled) : r.Value;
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

						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Any exception inside the switch, a failing Add among them, lands here; the
					// value is stored through the indexer instead and the loop moves on to the
					// next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}
			
			// A self-closing element has no content or end tag, so reading further would consume
			// nodes that belong to the parent.
			if (!IsChildExist) return ;
			
			while (r.Read())
			{
				// Returns on the first end tag; for that to be this element's own, each child's
				// LoadFromXml must leave the reader on its own end tag, as this one does, while
				// text, whitespace and comments are skipped below.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{					
					continue;
				}
				
				
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r,Acihandle);	
			}
			
		}
		/***************End Function LoadFromXml****************/		
		
	
    	
    	public override string MakeRn()
    	{
    		string RnManager;
    		            // For tDn topology/pod-1/node-101 this returns
    		            // rtfvNodePortAtt-[topology/pod-1/node-101]; a null tDn removes %s and
    		            // returns rtfvNodePortAtt-[].
    		            RnManager = ("rtfvNodePortAtt-[%s]");
                        RnManager = RnManager.Replace("%s",tDn);
    		return RnManager;
    		
    		
    	}
    			
		
		public string MakePDn()
    	{
            return string.Format("None");
    	}      	
    	
		
    	
	
		public static string[] AccessPrivilege={
												""};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue" ,"never"}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvLocale", "unspecified"}
		,new string[]{"0-4294967295"}
		);
		/// <summary>
		/// TDn alone has Naming access, matching the {[TDn]} slot of the naming pattern in Meta
		/// that MakeRn fills.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}
		,new string[]{"0-4294967295"}
		);

		public static readonly AciMoMeta Meta = new AciMoMeta("L1RtNodePortAtt", "l1RtNodePortAtt","rtfvNodePortAtt-{[TDn]}" ,_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {}
		,new string[] {""}
		,new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
		);

    }
}
