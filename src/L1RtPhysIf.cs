/*
 * Maps one l1RtPhysIf element to a ManagedObject with string fields, and back again. LoadFromXml
 * sets fields from attributes and keeps unknown attributes in xtraProperty. It then builds nested
 * children through ClassFactory, each loading from the same reader. WriteXml writes the attributes
 * followed by the children. Its naming pattern in Meta is the fixed text rtPhysIf with no property
 * slot, and the static metas list each property and the access privileges.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class L1RtPhysIf: ManagedObject
{
        
	
	
		
		String childAction;
		String lcOwn;
		String modTs;
		String parentSKey;
		String tCl;
		
		String tDn;
		private static Dictionary<String, int> propTable;
		
		
		
		
		/// <summary>
		/// Covers bits 0 to 3, value 15; MarkDirty overwrites dirtyMask0 with it.
		/// </summary>
		private new const UInt32 FLD_MASK0 = (UInt32)1U << 0 | 
			(UInt32)1U << 1 | 
			(UInt32)1U << 2 | 
			(UInt32)1U << 3;
	
		
		public L1RtPhysIf():
			base() {
		}
		
		/// <summary>
		/// Sets the parent link first, then registers this object with the parent, so creating a
		/// child with a parent needs no extra add call.
		/// </summary>
		public L1RtPhysIf(ManagedObject pMo):
			base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
			
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		
		
		
		
		
		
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
  		/// <summary>
  		/// The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
  		/// </summary>
  		public void AddChild(ManagedObject mo)
        {
               child.Add((AciBase)mo);
        }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,"l1RtPhysIf", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Under Dirty, a clean object is skipped entirely; only All writes the attributes, so
			// other options yield a bare element wrapping the children.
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
			
			
			
			// With rn empty and dn set, rn becomes dn minus its longest prefix ending in a slash
			// at bracket depth zero: topology/pod-1/node-101/sys/phys-[eth1/1]/rtPhysIf gives
			// rtPhysIf, because the slash inside [eth1/1] does not count.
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
			
			// Taken before the attribute loop moves the reader off the element, after which
			// IsEmptyElement no longer describes it.
			bool IsChildExist = !r.IsEmptyElement;
			
			
			
			
			SetHandle(Acihandle);
			
			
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
								// The dn fallback works only when the dn attribute came before rn;
								// otherwise rn keeps the empty value.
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
							// Unknown names go into xtraProperty under the key
							// Utils.FirstCharUpper returns; if Add throws, the catch below writes
							// the same key through the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
				
			}
			
			// Stops for a self-closing element, which has no end tag, so the loop would otherwise
			// read into the parent's nodes.
			if (!IsChildExist) return ;
			
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{					
					continue;
				}
				
				
				// The child joins the list before loading, so it stays there even if its
				// LoadFromXml throws.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r,Acihandle);	
			}
			
		}
		/***************End Function LoadFromXml****************/		
		
	
    			
		
		public string MakePDn()
    	{
            // Always the literal None.
            return string.Format("None");
    	}      	
    	
		
    	
	
		/// <summary>
		/// The same two privileges appear again in Meta's privilege list.
		/// </summary>
		public static string[] AccessPrivilege={
												"access-connectivity-l1", 
												"admin"};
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
		/// <summary>
		/// Status is the only read-write property; its pattern takes up to three comma-separated
		/// words from created, modified and deleted, such as created,deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}
		,new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "syntheticAContext", "syntheticContext", "syntheticContext2", "unspecified"}
		,new string[]{"0-4294967295"}
		);
		/// <summary>
		/// TDn is read-only here, so no property carries Naming access.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}
		,new string[]{"0-4294967295"}
		);

		public static readonly AciMoMeta Meta = new AciMoMeta("L1RtPhysIf", "l1RtPhysIf","rtPhysIf" ,_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {}
		,new string[] {"access-connectivity-l1", "admin"}
		,new AciPropertyMeta[]{ DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
		);

    }
}
