using System;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    //<summary>
    //Def Id:l3LbRtdIf::LbRtdIf
    //
    //Doc:This is the Rtd information for the Loopback.
    //
    //Mo doc:
    //
    //Loopback or route distinguisher related information
    //
    //The current distinguished name(DN) format is
    //uni/.*-(?P<COMPNT_LB_IF_ID>[0-9]+)-(?P<VRF_ID>[0-9]+).*
    //Type Ex:
    //LbRtdIf
    //</summary>
    public class L3LbRtdIf : ManagedObject
    {
        private string adminSt;
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string linkLog;
        private string modTs;
        private string name;
        private const uint FLD_MASK0 = 15u;

#region Constructors
        public L3LbRtdIf()
        {
        }

        ///<summary>
        ///Intialise the parent and add this object to parent child list.<br />
        ///Parent :: pMo input to add as a parent to this MO.<br />
        ///</summary>
        public L3LbRtdIf(ManagedObject pMo)
        {
            // The parent is set before this object joins the parent's child list, so the object
            // has its parent whenever it appears as a child.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        ///<summary>
        ///Intialise parent and RN of the new object being created.<br />
        ///Add new object to parent child list.<br />
        ///Parent :: pMo input to add as a parent to this MO.<br />
        ///id :: Naming property of target class.<br />
        ///</summary>
        public L3LbRtdIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // The id is the naming property. MakeRn builds the relative name from it.
            this.id = id;
        }
#endregion

        ///<summary>
        ///Set dirty mask to mark dirty bit for all properties to be initialized in request
        ///</summary>
        public override void MarkDirty()
        {
            // This sets the low four bits of the first mask, which flags every field that the mask
            // covers.
            dirtyMask0 = FLD_MASK0;
        }

        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Administrative state of the Loopback interface</Doc></summary>
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Action to be taken on an object when that object is ready to be deleted.</Doc></summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Description of the interface</Doc></summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        
        public string Id
        {
            get
            {
                return this.id;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Indicates the owner of the policy</Doc></summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Link logging handling</Doc></summary>
        public string LinkLog
        {
            get
            {
                return this.linkLog;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>The timestamp of the Route Distinguisher Monitoring Policy creation time.</Doc></summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        ///<summary><Property Class Def="l3LbRtdIf" Hierarchy="L3LbRtdIf">
        ///<Doc>Name of the Logical port</Doc></summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        
        ///<summary>
        ///Add the given managed object to this object's child list.<br />
        ///mo :: Child managedObject to add.<br />
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        ///<summary>WriteXml method overriden to write xml based on properties with values.</summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "l3LbRtdIf", option);
        }
        
        ///<summary>WriteXml method overriden to write xml based on properties with values.</summary>
        public override void WriteXml(XmlWriter w, string localName , WriteXmlOption option=WriteXmlOption.All)
        { 
            // With the Dirty option, an object with no dirty bits writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return; 
            } 
            // Under Dirty, no attributes are written, because each one is guarded by All. Only the
            // element and the dirty children appear.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("id", this.id);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("linkLog", this.linkLog);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is written as the last path segment of dn.
                // For example, "uni/x/lb-[5]" gives "lb-[5]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, so this call must stay between the start
            // and end calls.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        ///<summary>Load current MO attributes and children from the XML reader.</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute loop. MoveToNextAttribute positions the
            // reader on attribute nodes, and after that IsEmptyElement no longer describes this
            // element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "linkLog":
                            this.linkLog = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // The rn attribute falls back to the text after the last slash of dn
                            // only when dn has already been read, so it depends on dn coming
                            // before rn in the reply. For example, dn "uni/x/lb-[5]" with an empty
                            // rn gives "lb-[5]". If rn comes first, dn is still unset and rn stays
                            // empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                    default:
                        // Attributes with no field here are kept by name, with the first letter
                        // uppercased, rather than dropped.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception e)
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag. Reading on from here would consume the
            // following sibling elements as if they were children.
            if (empty) return;
            while(r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first end element seen
                // at this level closes this object and ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Every child element becomes an object chosen by its element name and is added
                // before it loads its own content.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);

                ch.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        ///Creates naming rule RN for this Mo using naming property.
        ///</summary>
        public override string MakeRn()
        {
            // The relative name wraps the id in brackets. For example, id "5" gives "lb-[5]",
            // which matches the naming pattern "lb-{[Id]}" in Meta.
            return string.Format("lb-[{0}]", id);
        }

        ///<summary>
        ///Creates a parent distinguish name using parent managed object.
        ///</summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// These privilege names are the same as the ones given to Meta.
        /// </summary>
        public static string [] AccessPrivilege = {"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

        public readonly static AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null , null , null , new string[] { @"defaultValue", @"down", @"up" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Descr is limited to 0 to 128 characters taken from the listed punctuation, ASCII letters
        /// and digits.
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null , null , @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}" , new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Dn, Id and Rn each allow 0 to 256 characters.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0 , 256 , null , new string[] {  }, new string[] { @"0-4294967295" });
        public readonly static AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,  0 , 256 , null , new string[] {  }, new string[] { @"0-4294967295" });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null , null , null , new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });
        public readonly static AciPropertyMeta LinkLogMeta = new AciPropertyMeta("LinkLog", "linkLog", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null , null , null , new string[] { @"default", @"defaultValue", @"disable", @"enable" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// ModTs must be either a year-month-day "T" hour:minute:second timestamp, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset, or one of the named values
        /// "defaultValue" or "never".
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null , null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" , new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Name must not be empty and is limited to 128 characters.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1 , 128 , null , new string[] {  }, new string[] { @"0-4294967295" });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  0 , 256 , null , new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status accepts up to three comma-separated values drawn from created, modified and
        /// deleted. An empty string also matches the pattern.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,  null , null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}" , new string[] {  }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The object is output-only, and the listed classes are the child types it can hold. The
        /// property list must match the fields handled in LoadFromXml and WriteXml.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("L3LbRtdIf", "l3LbRtdIf", "lb-{[Id]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {"EthpmLbRtdIf","L3RsL3If","L3RsLbIfToLocale","L3RsLbIfToOutRef","L3RsProtLbIf","L3RtPseudoIf","NwRtPathToIf"}, new string [] {"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new AciPropertyMeta [] {AdminStMeta,DescrMeta,DnMeta,IdMeta,LcOwnMeta,LinkLogMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta});
    }
}
