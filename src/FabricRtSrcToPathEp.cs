/*
 * Holds one managed object keyed by tDn and moves it between XML and object form for the
 * framework's tree. Reading fills the private fields from attributes, keeps unknown attributes in
 * xtraProperty, and recurses into nested elements through objects made by ClassFactory. Writing
 * emits the attributes under the All option, then the children, inside one element. Naming comes
 * from tDn wrapped in the rtspanSrcToPathEp-[...] form that Meta's template also states.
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
    public class FabricRtSrcToPathEp : ManagedObject {
        
        private const uint FLD_MASK0 = 15u;
        
        public FabricRtSrcToPathEp():base() {
		}
		
		
        /// <summary>
        /// Setting the parent and registering with it both happen here, so the new object is
        /// already part of pMo's collection when construction ends.
        /// </summary>
        public FabricRtSrcToPathEp(ManagedObject pMo):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// Sets tDn after registering with the parent; MakeRn reads that field, so for tDn uni/p it
        /// gives rtspanSrcToPathEp-[uni/p].
        /// </summary>
        public FabricRtSrcToPathEp(ManagedObject pMo, string tDn):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
			this.tDn = tDn;
		}
		
        /// <summary>
        /// Overwrites dirtyMask0 with 15, setting its four low bits and clearing any others.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		
#region Properties

		/// <summary>
		/// These fields have getters only. They change through LoadFromXml, and tDn also through
		/// the constructor that takes it.
		/// </summary>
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

		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

#endregion

#region Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtSrcToPathEp", option);
        }
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // A Dirty write of an object that IsDirty rejects returns before the start tag, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only under All; any other option produces an element with
            // no attributes, just children.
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
                // With rn empty and dn set, the balancing-group regex removes the prefix up to the
                // last slash at bracket depth zero. For example, uni/x/rtspanSrcToPathEp-[p/q]
                // becomes rtspanSrcToPathEp-[p/q]. If dn has no such slash, it is written
                // unchanged.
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
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

#endregion

#region Deserialization

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured before moving onto attributes; on an attribute node it
            // would not report the element's own state.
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
                        // The fallback to dn works only when the dn attribute has already been
                        // processed in this loop.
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
						// Unknown attributes are kept in xtraProperty under the name returned by
						// Utils.FirstCharUpper.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
						break;
					}
                }
                } catch {
					// If anything in the switch throws, the value is stored here by indexer
					// assignment instead, and reading continues with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            if (m)
                return;

            // Nested elements are read one by one, and text, whitespace and other non-element
            // nodes are skipped. The loop stops at this element's end tag, because each child's
            // LoadFromXml consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)                
                    break;                
                
                if (r.NodeType != XmlNodeType.Element)                   
                    continue;                

                // The element name picks the type. The new object joins child before loading its
                // own attributes and content with the shared handle.
                AciBase aciobject = ClassFactory.CreateObject(r.Name);
                child.Add(aciobject);
                aciobject.LoadFromXml(r, Acihandle);
            }
        }
#endregion

#region Naming

        public override string MakeRn()
        {
            // A null tDn is formatted as empty, giving rtspanSrcToPathEp-[].
            return string.Format("rtspanSrcToPathEp-[{0}]", tDn);
        }

        public string MakePDn()
        {
			// Returns the literal None; the format string has no placeholders.
			return string.Format("None");
        }


#endregion

        /// <summary>
        /// Only admin is listed here; Meta is passed its own array with the same single name.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Allows up to three comma-separated values from created, modified and deleted, for
        /// example created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "spanASrc", "spanSrc", "spanSrcDef", "spanVSrc", "spanVSrcDef", "unspecified" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Meta is marked OutputOnly and takes the seven property metas in their declaration order.
        /// Its naming template rtspanSrcToPathEp-{[TDn]} matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtSrcToPathEp", "fabricRtSrcToPathEp", "rtspanSrcToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 
    }
#endregion

}
