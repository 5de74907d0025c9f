/*
 * Models one managed object named by its target dn, tDn, and converts it to and from XML.
 * LoadFromXml copies known attributes into private fields and puts any other attribute in
 * xtraProperty. It then creates one child per nested element through ClassFactory and lets that
 * child read its own subtree with the same handle. WriteXml does the reverse, emitting attributes
 * only when asked for all of them and then handing off to childWriteXml. MakeRn builds the
 * relative name from tDn in the shape of Meta's naming template.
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
    public class FabricRtSpPortPGrp : ManagedObject {
        
        private const uint FLD_MASK0 = 15u;
        
        public FabricRtSpPortPGrp():base() {
		}
		
		
        public FabricRtSpPortPGrp(ManagedObject pMo):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// tDn is the naming value, so an object built here with tDn uni/x gives
        /// rtspPortPGrp-[uni/x] from MakeRn.
        /// </summary>
        public FabricRtSpPortPGrp(ManagedObject pMo, string tDn):base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);            
			this.tDn = tDn;
		}
		
        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so the four low bits are set as one block. This assigns
        /// the mask rather than ORing it in, so any higher bit already in dirtyMask0 is cleared.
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
		/// Appends mo to the inherited child list without calling SetParentManagedObject on it,
		/// unlike the constructors that take a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

#endregion

#region Serialization

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRtSpPortPGrp", option);
        }
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Under the Dirty option an unchanged object writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is gated on All, so any other option yields a bare element that
            // holds only its children.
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
                // When rn is empty but dn is set, the regex strips everything up to the last slash
                // outside square brackets. For dn uni/a/rtspPortPGrp-[b/c] the slash inside the
                // brackets fails the depth check, leaving rtspPortPGrp-[b/c]. A dn with no such
                // slash is left whole.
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
            // This must be read before the attribute loop, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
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
                        // Derives rn from dn only if dn was already read, so this depends on dn
                        // coming before rn in the attribute order.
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
					// Any exception inside the switch, such as one from Add or from the rn regex,
					// ends up here. The raw value is stored under the converted name by indexer
					// assignment, and the load carries on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }

            // A self-closing element has no content, so reading on would consume nodes that belong
            // to the parent.
            if (m)
                return;

            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first end tag met at
                // this level is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)                
                    break;                
                
                if (r.NodeType != XmlNodeType.Element)                   
                    continue;                

                // The child is added before it loads and receives the same handle, so the whole
                // loaded tree shares one AciHandle.
                AciBase aciobject = ClassFactory.CreateObject(r.Name);
                child.Add(aciobject);
                aciobject.LoadFromXml(r, Acihandle);
            }
        }
#endregion

#region Naming

        /// <summary>
        /// string.Format renders a null tDn as empty, giving rtspPortPGrp-[].
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtspPortPGrp-[{0}]", tDn);
        }

        public string MakePDn()
        {
			return string.Format("None");
        }


#endregion

        /// <summary>
        /// This array is public and writable. Meta gets a separate array literal with the same
        /// eight names, so changing this one leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts YYYY-MM-DDTHH:MM:SS, with an optional three-digit fraction and an
        /// optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricSFPortS", "unspecified" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// TDnMeta is the only Naming property here. Its value fills the {[TDn]} slot in Meta's
        /// template, matching the text MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtSpPortPGrp", "fabricRtSpPortPGrp", "rtspPortPGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }); 
    }
#endregion

}
