/*
 * Represents one managed object whose naming value is tDn and serializes it as an XML element with
 * nested children. LoadFromXml reads attributes into private fields or xtraProperty, then builds
 * each nested element through ClassFactory and lets it load itself with the same handle. WriteXml
 * writes the attributes only for the All option, then calls childWriteXml, so a tree written and
 * read back keeps its nesting. MakeRn derives the relative name rtfvStCEpDefToNode-[tDn], matching
 * the template in Meta.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;


namespace Calranex.Aci {
#region Managed Object
    public class FabricRtStCEpDefToNode : ManagedObject {
        
        private const uint FLD_MASK0 = 15u;
        
        public FabricRtStCEpDefToNode():base() {
		}
		
		
        /// <summary>
        /// Links the object to pMo and adds it to the parent's collection, so a caller needs no
        /// separate AddManagedObject call.
        /// </summary>
        public FabricRtStCEpDefToNode(ManagedObject pMo):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// tDn supplies the name: with tDn uni/n, MakeRn returns rtfvStCEpDefToNode-[uni/n].
        /// </summary>
        public FabricRtStCEpDefToNode(ManagedObject pMo, string tDn):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
			this.tDn = tDn;
		}
		
        /// <summary>
        /// Assigns 15 (binary 1111) to dirtyMask0, so the four low bits are set and any higher bit
        /// is dropped.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		
#region Properties

		private string childAction;
        protected internal string ChildAction { get {return childAction;} }

        private string lcOwn;
        public string LcOwn { get {return lcOwn;} }

        private string modTs;
        public string ModTs { get {return modTs;} }

        private string tCl;
        public string TCl { get {return tCl;} }

        private string tDn;
        public string TDn { get {return tDn;} }

#endregion

#region Add child

		/// <summary>
		/// Unlike the parent-taking constructors, this does not call SetParentManagedObject on mo;
		/// it only appends to child.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

#endregion

#region Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtStCEpDefToNode", option);
        }
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // When writing only dirty objects, an object IsDirty rejects emits nothing, and
            // neither do its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // All eight attributes share this All check, so other options give an empty element
            // wrapping only the children.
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
                // An empty rn with a known dn is rebuilt by cutting dn at its last slash outside
                // square brackets. For example, uni/t/rtfvStCEpDefToNode-[a/b] yields
                // rtfvStCEpDefToNode-[a/b], because the inner slash sits at bracket depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }

#endregion

#region Deserialization

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute,
            // where IsEmptyElement does not describe the element.
            bool m = r.IsEmptyElement; // Check if it is self-closing tag

            SetHandle(Acihandle);
            
			while (r.MoveToNextAttribute())
            {
                try {
                switch (r.Name)
                {
					case "childAction":
						{
						    childAction = r.Value;
						    break;
						}
                    case "dn":
                    {
					    dn = r.Value;
					    break;
                    }
                    case "lcOwn":
                    {
					    lcOwn = r.Value;
					    break;
                    }
                    case "modTs":
                    {
					    modTs = r.Value;
					    break;
                    }
                    case "rn":
                    {
                        // Uses dn only if dn was read earlier in the loop, so attribute order
                        // matters for the derived value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
					    break;
                    }
                    case "status":
                    {
					    status = r.Value;
					    break;
                    }
                    case "tCl":
                    {
					    tCl = r.Value;
					    break;
                    }
                    case "tDn":
                    {
					    tDn = r.Value;
					    break;
                    }
					default:
					{
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
						break;
					}
                }
                } catch {
					// A throw from any case, such as from Add on the default path or from the
					// regex, falls through to here. The value is then stored by indexer assignment
					// so loading can go on.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // With a self-closing tag there is nothing nested; reading further would take nodes
            // from the parent.
            if (m)
                return;

            // The first end tag met here is this element's own, since each child's LoadFromXml
            // consumes its own subtree. Non-element nodes such as whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)                
                    break;                
                
                if (r.NodeType != XmlNodeType.Element)                   
                    continue;                

                // The factory picks the type from the element name. The child is added before it
                // loads and is given the same handle.
                AciBase aciobject = ClassFactory.CreateObject(r.Name);
                child.Add(aciobject);
                aciobject.LoadFromXml(r, Acihandle);
            }
        }
#endregion

#region Naming

        public override string MakeRn()
        {
            // A null tDn is formatted as empty text, giving rtfvStCEpDefToNode-[].
            return string.Format("rtfvStCEpDefToNode-[{0}]", tDn);
        }

        public string MakePDn()
        {
			return string.Format("None");
        }


#endregion

        public static string[] AccessPrivilege = {""};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Accepts YYYY-MM-DDTHH:MM:SS, with an optional three-digit fraction and an optional
        /// +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Permits at most three comma-separated values from created, modified and deleted, for
        /// example modified,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fvStCEpDef", "unspecified" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDnMeta is the one Naming property in this class. Its value fills the {[TDn]} slot in
        /// Meta's template.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Meta is marked OutputOnly and lists the seven property metas in the order they are
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtStCEpDefToNode", "fabricRtStCEpDefToNode", "rtfvStCEpDefToNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 
    }
#endregion

}
