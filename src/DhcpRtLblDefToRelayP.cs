/*
 * Models one dhcpRtLblDefToRelayP XML element and round-trips it between an XmlReader and an
 * XmlWriter. Reading assigns each known attribute to a field or to inherited dn, rn or status,
 * stores unknown ones in xtraProperty, then builds the nested elements with ClassFactory and loads
 * each recursively into the child list. Writing emits the attributes only for the All option, then
 * calls childWriteXml so the children follow inside the same element. MakeRn and the static Meta
 * both name the object from tDn in the form rtlblDefToRelayP-[tDn].
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;





namespace Calranex.Aci
{
public class DhcpRtLblDefToRelayP : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Binary 1111; MarkDirty assigns it whole, so all four bits of dirtyMask0 are set.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfU;


private static Dictionary<string, int> propertyIndex;

       public DhcpRtLblDefToRelayP()
    {
    }
        
    /// <summary>
    /// Sets the parent link and then adds this object to pMo, so pMo cannot be null.
    /// </summary>
    public DhcpRtLblDefToRelayP(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// As above, plus tDn, which supplies the bracketed part of the name.
    /// </summary>
    public DhcpRtLblDefToRelayP(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
        

    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }
        

    protected internal string ChildAction { get { return this.childAction; } }


    public string LcOwn { get { return this.lcOwn; } }



    public string ModTs { get { return this.modTs; } }



    public string TCl { get { return this.tCl; } }



    public string TDn { get { return this.tDn; } }




    /// <summary>
    /// Adds mo to the child list without giving it a parent reference.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
        
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        this.WriteXml(w, "dhcpRtLblDefToRelayP", option);
        
    }

    /// <summary>
    /// Under Dirty with nothing dirty, the method writes nothing, so the children are skipped as
    /// well. Any other case writes the element; attributes are written only under All, and the
    /// children are always written through childWriteXml.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        if (((option == WriteXmlOption.Dirty) && !this.IsDirty()))
        {
            return;
        }
        
        w.WriteStartElement(localName);
        
        if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs); }

        // Empty rn is rebuilt from dn by removing everything up to the last slash that sits
        // outside square brackets. Group d tracks open brackets, and (?(d)(?!)) rejects a slash
        // while any are open. Example: "uni/a/rtlblDefToRelayP-[uni/b]" gives
        // "rtlblDefToRelayP-[uni/b]".
        if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("status", status); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn); }


        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before attribute navigation moves the reader off the element node.
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                    switch (r.Name) {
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
   		case "rn":
        		 // Works only if dn was an earlier attribute; otherwise dn is still unset here and
        		 // rn stays empty.
        		 rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
         	        break;
   		case "status":
        		 status = r.Value;
         	        break;
   		case "tCl":
        		 tCl = r.Value;
         	        break;
   		case "tDn":
        		 tDn = r.Value;
         	        break;
                        default:
                            // Unknown attributes are retained in xtraProperty, keyed by
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                      }

                    continue;

            }catch(Exception){
                // If the switch throws, for instance when Add rejects a key, the indexer stores
                // the value instead and the next attribute is read.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }



        }
        // Self-closing element: there are no children to read.
        if (empty) return;

        // Ends at the first EndElement. Children each read through their own end tag, as this
        // method does, so that end tag closes this element; non-element nodes are passed over.
        while (r.Read()) {

            if(r.NodeType == XmlNodeType.EndElement) break;

            if(r.NodeType != XmlNodeType.Element) continue;
            // The type comes from the element name. The child is listed before it loads and is
            // passed the same handle.
            AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);         


        }    
    }
    
           public override string MakeRn()
            {
              // tDn "uni/x" gives "rtlblDefToRelayP-[uni/x]"; a null tDn gives
              // "rtlblDefToRelayP-[]".
              return string.Format("rtlblDefToRelayP-[{0}]", tDn);

            }
           

            /// <summary>
            /// The literal text "None" is returned.
            /// </summary>
            public string MakePDn()
            {
              return string.Format("None");
            }

        /// <summary>
        /// Matches the privilege list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","tenant-protocol-l3", };

            
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only this property is ReadWrite. Up to three words from created, modified and deleted,
        /// comma-separated, match, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Values tCl may take for this class.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","dhcpLblDef","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Naming property; it fills the {[TDn]} slot and the bracketed part of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Brings together the class and XML names, naming pattern, privileges and the seven
        /// property descriptors, in the order shown.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtLblDefToRelayP", "dhcpRtLblDefToRelayP", "rtlblDefToRelayP-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-protocol-l3", },  new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

    }
}
