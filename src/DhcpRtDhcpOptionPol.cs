/*
 * Holds one dhcpRtDhcpOptionPol XML element as strings, named by the tDn it points to, for example
 * rtdhcpOptionPol-[uni/x]. LoadFromXml copies known attributes into fields and inherited members,
 * puts the rest into xtraProperty, then walks nested elements and creates and loads each one
 * through ClassFactory. WriteXml emits the element again, with attributes only under the All
 * option, followed by whatever childWriteXml writes for the children. The static descriptors give
 * the property rules and privileges and repeat the naming pattern that MakeRn implements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;





namespace Calranex.Aci
{
public class DhcpRtDhcpOptionPol : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Four low bits, all of which MarkDirty sets in dirtyMask0 together.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfU;


private static Dictionary<string, int> propertyIndex;

       public DhcpRtDhcpOptionPol()
    {
    }
        
    /// <summary>
    /// Records pMo as parent and registers this object with it; a null pMo throws at the second
    /// call.
    /// </summary>
    public DhcpRtDhcpOptionPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Also sets tDn, the value that names this object through MakeRn.
    /// </summary>
    public DhcpRtDhcpOptionPol(ManagedObject pMo, string tDn)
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
    /// Only appends to the child list and leaves mo's parent unset, unlike the constructors.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
        
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        this.WriteXml(w, "dhcpRtDhcpOptionPol", option);
        
    }

    /// <summary>
    /// Returns early, writing nothing at all, when asked for Dirty output from a clean object. For
    /// any option other than All, the element is written without attributes but still wraps its
    /// children.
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

        // When rn is empty, the pattern counts brackets in group d and lets the final slash match
        // only at depth zero. Greedy matching picks the last such slash, so dn
        // "uni/tn-a/rtdhcpOptionPol-[uni/p]" gives "rtdhcpOptionPol-[uni/p]". A dn with no such
        // slash is written unchanged as rn.
        if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("status", status); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn); }


        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// The empty flag is taken first because MoveToNextAttribute moves off the element, after which
    /// IsEmptyElement would be false.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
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
        		 // Deriving rn depends on dn already being set, which holds only if dn appears
        		 // earlier among the attributes.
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
                            // Unrecognised attributes go into xtraProperty under the key
                            // Utils.FirstCharUpper produces.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                      }

                    continue;

            }catch(Exception){
                // On any exception inside the switch, such as Add refusing a key, the value is set
                // through the indexer and reading continues with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }



        }
        // Nothing to read below a self-closing element.
        if (empty) return;

        // Stops at the first end tag seen. That end tag is this element's, because each child load
        // reads through its own end tag, as this method does.
        while (r.Read()) {

            if(r.NodeType == XmlNodeType.EndElement) break;

            if(r.NodeType != XmlNodeType.Element) continue;
            // ClassFactory maps the element name to a type. The child joins the list before
            // loading and shares this object's handle.
            AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);         


        }    
    }
    
           public override string MakeRn()
            {
              // For example, tDn "uni/x" yields "rtdhcpOptionPol-[uni/x]"; if tDn is null, the
              // brackets are left empty.
              return string.Format("rtdhcpOptionPol-[{0}]", tDn);

            }
           

            /// <summary>
            /// Gives the fixed string "None".
            /// </summary>
            public string MakePDn()
            {
              return string.Format("None");
            }

        /// <summary>
        /// Same pair of privileges as in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3","admin", };

            
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allowed lcOwn values, given as names.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property. The pattern accepts comma-separated words from created,
        /// modified and deleted, at most three of them, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the values tCl may hold for this class.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","dhcpLbl","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Naming property; it fills the {[TDn]} slot in Meta's pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Combines the names, naming pattern, privileges and seven property descriptors, listed in
        /// their order here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtDhcpOptionPol", "dhcpRtDhcpOptionPol", "rtdhcpOptionPol-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", },  new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

    }
}
