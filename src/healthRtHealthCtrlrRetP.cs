/*
 * Models one read-only managed object named by a target DN, with static metadata describing its
 * properties, and moves it to and from XML. LoadFromXml fills the private fields from the
 * element's attributes and keeps unknown attributes in xtraProperty. It then builds child objects
 * recursively through ClassFactory. WriteXml sends the same fields and children back out. The
 * private fields here are set only in LoadFromXml, plus tDn in the two-argument constructor;
 * MakeRn composes the relative name from tDn, and a missing rn is cut from dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class HealthRtHealthCtrlrRetP : ManagedObject
    {   
        public HealthRtHealthCtrlrRetP() : base()
        {
        } // end of constructor


        /// <summary>
        /// Privilege list, the same single entry that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[1] {"admin"};
        //from meta
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Pattern accepts YYYY-MM-DD, a 'T', then hh:mm:ss with hours 00-23, an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified"; this is the only property here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","faultRelnHolder","unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// TDn is the Naming property, and its value fills the {[TDn]} slot of the rn format in
        /// Meta and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});


        /// <summary>
        /// Class-level metadata: element name, rn format, OutputOnly access, required privileges
        /// and the seven property descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "HealthRtHealthCtrlrRetP",
            "healthRtHealthCtrlrRetP",
            "rtfaultHealthCtrlrRetP-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[]  {},
            new string[]{"admin"},
            new AciPropertyMeta[]  {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta}
        );



        /// <summary>
        /// Links both ways: this object records pMo as parent and pMo registers this object as a
        /// child; a null pMo fails at the latest on pMo.AddManagedObject.
        /// </summary>
        public HealthRtHealthCtrlrRetP(ManagedObject pMo) : base() 
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same linking, then stores the naming value that MakeRn needs.
        /// </summary>
        public HealthRtHealthCtrlrRetP(ManagedObject pMo, string tDn) : base() 
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets all four low bits of dirtyMask0 to 0xf, replacing any bits already there rather
        /// than OR-ing.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        } // end of dirty mask

        /// <summary>
        /// Getter only; the backing field changes only in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        } //end of ChildAction   
        
        private string childAction;
        
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        } //end of LcOwn   
        
        private string lcOwn;
        

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        } //end of ModTs   
        
        private string modTs;
        

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        } //end of TCl   
        
        private string tCl;
        

        /// <summary>
        /// Read-only here; it is set by the two-argument constructor or by the tDn attribute in
        /// LoadFromXml.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        } //end of TDn   
        
        private string tDn;

 
        
        /// <summary>
        /// Only appends to the child list; unlike the pMo constructors, it sets no parent link on
        /// mo.
        /// </summary>
        public  void AddChild(ManagedObject mo)
        {

            this.child.Add(mo);

        } // end of add child


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "healthRtHealthCtrlrRetP", option);
        }// end write xml


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           
            // In Dirty mode a clean object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes are written only with option All; any other option gives a bare element
            // whose content comes only from childWriteXml.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.ChildAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.LcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.ModTs);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is known, rn is cut from dn. The regex removes the
                // longest prefix ending in '/' whose square brackets balance, so slashes inside
                // brackets stay. Example: dn
                // "uni/controller/ifchretp/rtfaultHealthCtrlrRetP-[uni/x/y]" gives
                // "rtfaultHealthCtrlrRetP-[uni/x/y]". A dn with no '/' outside brackets is written
                // unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", this.TCl);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", this.TDn);
            }
   
             // Children must follow the attributes, because XmlWriter rejects attributes once
             // element content has begun.
             childWriteXml(w,option);
             w.WriteEndElement();
        } // end of write xml



        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Read now, while still on the element; once MoveToNextAttribute moves the reader onto
            // an attribute, the flag no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);    // set Aci Handle first

          
            // Attributes are matched by exact, case-sensitive name.
            while (r.MoveToNextAttribute())
           {
               
                 try {
                     switch (r.Name) {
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
                            
                            case "rn":
                            // This fallback depends on attribute order: dn is used only if a dn
                            // attribute came earlier on the element, otherwise the empty value is
                            // kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown attributes are not lost; they are kept under
                            // Utils.FirstCharUpper of their name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                        } // end of switch AcName r
                    } //end of try
                    catch {
                           // If anything in the switch throws, the value is stored through the
                           // indexer under the same key, so loading goes on with the next
                           // attribute.
                           this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    } //end of catch

            }   // end of MoveToNext


            // A self-closing element has no children or end tag to consume; returning here leaves
            // the reader on its last attribute.
            if (isEmpty)
            {
                return;
            } // end of is empty 

            
            // Reads until this element's own end tag; text, whitespace and comment nodes are
            // skipped.
            while (r.Read())
            {
               

                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This end tag is this element's own, because each child's LoadFromXml
                    // consumes its own end tag before control comes back (a self-closing child has
                    // none).
                    return;
                } else if (r.NodeType == XmlNodeType.Element) {
                     
                    // ClassFactory picks the child's type from the element name; the child is
                    // added to the list before it loads and receives the same handle.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                      }
            }

        } //end of LoadFromXml


        /// <summary>
        /// Example: tDn "uni/x/y" gives "rtfaultHealthCtrlrRetP-[uni/x/y]"; a null tDn gives
        /// "rtfaultHealthCtrlrRetP-[]".
        /// </summary>
        public override string MakeRn()
        {
            //{[TDn]}
            return String.Format("rtfaultHealthCtrlrRetP-[{0}]",this.tDn);
        }// end of makern 

        /// <summary>
        /// Fixed parent DN; with no placeholders, String.Format returns the text unchanged.
        /// </summary>
        public String MakePDn()
        {
            return String.Format("uni/controller/ifchretp");
        } //end of makepdn


        /// <summary>
        /// Four low bits, the value MarkDirty writes.
        /// </summary>
        const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> privilegeIndex;

    } // end of class HealthRtHealthCtrlrRetP



} //end of name space
