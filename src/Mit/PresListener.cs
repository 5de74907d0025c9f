/*
 * Represents one record named by a distinguished name held in lstDn, and reads and writes it as
 * XML. LoadFromXml maps known attributes to fields and sends the rest to the extra-property bag.
 * It then creates and loads a child for every nested element via ClassFactory. WriteXml emits
 * attributes only under the All option and then writes the children. MakeRn wraps lstDn in
 * list-[...], the same bracketed form as the naming pattern in Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci.Mit
{
	public class PresListener : ManagedObject
	{

        public static string[] AccessPrivilege = { "admin" };






        public PresListener() 
        {
        } 



        /// <summary>
        /// Links both ways: this object records its parent, then the parent adds this object to its
        /// collection.
        /// </summary>
        public PresListener(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        } 




        /// <summary>
        /// Uses the same two-step linking, then stores the naming value. Because lstDn is set after
        /// registration, the parent receives the object before its name field is filled.
        /// </summary>
        public PresListener(ManagedObject pMo,string lstDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.lstDn = lstDn;
        } 




        public override void MarkDirty()
        {
            // Assigns 15, binary 1111, and replaces whatever dirty bits were set before.
            this.dirtyMask0 = PresListener.FLD_MASK0;
        }



        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });


        /// <summary>
        /// lstDn is the only Naming property here, and it is the value MakeRn wraps in list-[...].
        /// </summary>
        public static readonly AciPropertyMeta LstDnMeta = new AciPropertyMeta("LstDn", "lstDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });



        /// <summary>
        /// The rn pattern list-{[LstDn]} describes the bracketed name that MakeRn produces.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PresListener", "presListener", "list-{[LstDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"PresResolverDef"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, LstDnMeta, ModTsMeta, RnMeta, StatusMeta}); 




        /// <summary>
        /// lstDn is set either by the two-argument constructor or by LoadFromXml; the other fields
        /// are set only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string lstDn;
        private string modTs;
 
        private const uint FLD_MASK0 = 15U;
	



        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }
        
 



        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }

        }
        
        public string LstDn
        {
            get
            {
                return this.lstDn;
            }

        }
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }
        

    

        /// <summary>
        /// Appends mo to the child list without making this object its parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }



        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "presListener", option);
        }
           
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        { 
          // A clean object under the Dirty option produces no output at all. A dirty one produces
          // an element with no attributes of its own, since every attribute below is written only
          // under All.
          if ((option==WriteXmlOption.Dirty) && (!IsDirty()))
              return;

            w.WriteStartElement(localName);

            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("childAction", this.childAction); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("dn", this.dn); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("lcOwn", this.lcOwn); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("lstDn", this.lstDn); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("modTs", this.modTs); 
    	    }
    	    
            if (option==WriteXmlOption.All) {
                    // rn is derived when it is unset: dn uni/list-[uni/tn-a/ap-b] yields
                    // list-[uni/tn-a/ap-b], because slashes inside brackets are not counted. A
                    // plain split on the last slash would cut the bracketed name apart.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 

    	
            }
    	    
            if (option==WriteXmlOption.All) {
    	        w.WriteAttributeString("status", this.status); 
    	    }
     
            // Child elements follow the attributes, as XmlWriter requires.
            childWriteXml(w, option);
        
            w.WriteEndElement();
            
        } 

        

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
  		    // Captured before the attribute loop moves the reader off the element node, where
  		    // IsEmptyElement no longer reports on the element.
  		    bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) 
            {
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
                    
            
            
                    case "lstDn":
                        this.lstDn = r.Value;
                        break;
                    
            
            
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    
            
            
                    case "rn":
                        // This relies on dn having been read already; if the rn attribute comes
                        // before dn, an empty rn is kept as is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
            
            
                    case "status":
                        this.status = r.Value;
                        break;
                    
        

                    default:

                        // Any other attribute goes into the extra-property bag under its name with
                        // the first letter upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Reached when Add fails, for example on a repeated unknown attribute name if
                    // the bag rejects duplicate keys; the indexer overwrites instead, so the last
                    // value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            
            // A self-closing element has no content or end tag to read.
            if (empty) return;
            // Loops until the first end tag, creating one child per nested element and ignoring
            // text, comments and other node types.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
        
                this.child.Add(child);
                // The child is already in the list, so it is kept even if its load fails.
                child.LoadFromXml(r, Acihandle);
            
            }
            
				
        }

#region MoInfo



        public override string MakeRn()
        {
            // Example: lstDn uni/tn-a gives list-[uni/tn-a], and a null lstDn formats as list-[].
            return (string.Format("list-[{0}]", this.lstDn));
        }
        
        public string MakePDn()
        {
            // Always the fixed text None.
            return (string.Format("None"));
        }




#endregion MoInfo

































    }
}
