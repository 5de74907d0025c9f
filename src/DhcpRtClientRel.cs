/*
 * Reads and writes one dhcpRtClientRel XML element and keeps it in memory as five string fields
 * plus dn, rn and status, which are inherited and not declared here. LoadFromXml fills the fields
 * from the element's attributes and keeps any unknown attribute in xtraProperty. It then creates
 * each nested element through ClassFactory, adds it to the child list and loads it recursively.
 * WriteXml works the other way: it writes the attributes only for the All option and then hands
 * the children to childWriteXml. The static metadata at the end describes the same properties and
 * the naming pattern that MakeRn follows, with tDn as the naming value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;





namespace Calranex.Aci
{
public class DhcpRtClientRel : ManagedObject
{
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Binary 1111: MarkDirty copies all four low bits into dirtyMask0 in one step.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfU;


private static Dictionary<string, int> propertyIndex;

       public DhcpRtClientRel()
    {
    }
        
    /// <summary>
    /// Links both ways: the parent is recorded here and this object is added to the parent's
    /// collection, so a null pMo fails on the second call.
    /// </summary>
    public DhcpRtClientRel(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Same linking as the constructor above, then sets tDn, which becomes the bracketed part of
    /// the name MakeRn builds.
    /// </summary>
    public DhcpRtClientRel(ManagedObject pMo, string tDn)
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
    /// Appends straight to the inherited child list; unlike the parent-taking constructors, it does
    /// not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
        
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        this.WriteXml(w, "dhcpRtClientRel", option);
        
    }

    /// <summary>
    /// Under Dirty, a clean object writes nothing, not even its children. Otherwise the start tag
    /// is written, but attributes follow only for All, so a dirty object under Dirty gives a bare
    /// element that holds just what childWriteXml emits.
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

        // When rn is empty but dn is set, rn is taken as the text after the last slash of dn outside
        // brackets, e.g. dn "a/b/rtpolClientRel-[x/y]" gives "rtpolClientRel-[x/y]".
        if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("status", status); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl); }

        if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn); }


        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. IsEmptyElement is saved before moving
    /// onto attributes, because after that move the current node is an attribute and the flag no
    /// longer describes the element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                    // Names are matched exactly and case-sensitively; anything else falls to the
                    // default branch.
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
        		 // The rn derived from dn uses whatever dn has been read so far, so it works only
        		 // when the dn attribute comes before rn; otherwise rn keeps the empty value.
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
                            // Unknown attributes are kept rather than dropped, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                      }

                    continue;

            }catch(Exception){
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }



        }
        // A self-closing element has no children, so the method stops with the reader still on the
        // attributes.
        if (empty) return;

        // The first EndElement ends the loop. This relies on each child's LoadFromXml consuming
        // its own subtree, as this method does, so that end tag belongs to this element; text and
        // other non-element nodes are skipped.
        while (r.Read()) {

            if(r.NodeType == XmlNodeType.EndElement) break;

            if(r.NodeType != XmlNodeType.Element) continue;
            // The element name chooses the type. The child is added to the list before it loads,
            // and it receives the same handle.
            AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);         


        }    
    }
    
           /// <summary>
           /// tDn "uni/x" gives "rtpolClientRel-[uni/x]"; a null tDn formats as empty, giving
           /// "rtpolClientRel-[]".
           /// </summary>
           public override string MakeRn()
            {
              return string.Format("rtpolClientRel-[{0}]", tDn);

            }
           

            /// <summary>
            /// Returns the literal text "None", not a null reference.
            /// </summary>
            public string MakePDn()
            {
              return string.Format("None");
            }

        /// <summary>
        /// Holds the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","fabric-equipment", };

            
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The string array lists the values lcOwn may take.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern admits up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","polDefRelnHolder","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked Naming, matching the {[TDn]} slot in Meta's pattern and the bracketed part of
        /// MakeRn's result.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,  AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});


        /// <summary>
        /// Ties the class name, XML name, naming pattern, privileges and the seven property
        /// descriptors together, in the order they are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRtClientRel", "dhcpRtClientRel", "rtpolClientRel-{[TDn]}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-equipment", },  new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

    }
}
