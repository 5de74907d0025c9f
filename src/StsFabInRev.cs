using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Xml.Xsl;


namespace Calranex.Aci
{
/// <summary>
/// Read-only record of a reverse fabric-inbound binding, named by its encapsulation. The meta marks
/// it output-only, so instances are normally filled from controller replies through LoadFromXml
/// rather than built and pushed by callers.
/// </summary>
public class StsFabInRev : ManagedObject
{
 // This constructor is used both for root(with no parent) and others(with parent) both
 // User should not use this; Programmers need this for auto generated code.

    public StsFabInRev()
    {
    }

/// <summary>
/// This is a constructor to create child objects and establish parent-child relationship
/// </summary>
    public StsFabInRev(ManagedObject pMo) 
    {
         // The parent link is set before the object is added to the parent's children, so the
         // parent already sees a fully linked child when it registers it.
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this); 
    }

     /// <summary>
 /// This is a constructor to create Entry Point Template objects and establish parent-child relationship
 /// </summary>
    public StsFabInRev(ManagedObject pMo, string encap)
    {
         // Same linking order as the single-argument constructor; encap is assigned last and is
         // the only value MakeRn reads.
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
         this.encap = encap; 
    }

/// <summary>
/// mark this Managed object be dirty so that it will be sent to APIC to get updated.
/// </summary> 
    public override void MarkDirty()
    {
         // Sets every bit covered by FLD_MASK0, so the dirty check in WriteXml with the Dirty
         // option lets this object through.
         dirtyMask0 = FLD_MASK0; 
    }
#region Public Properties 

    protected internal string  ChildAction
    {
        get { return childAction; }
    }

    public  string  Ctrl
    {
        get { return ctrl; }
    }

    public  string  Encap
    {
        get { return encap; }
    }

    public  string  Id
    {
        get { return id; }
    }

    public  string  LcOwn
    {
        get { return lcOwn; }
    }

    public  string  ModTs
    {
        get { return modTs; }
    }

    public  string  Name
    {
        get { return name; }
    }



   #endregion

   #region Non-Public Fields

    private  string  childAction;
    private  string  ctrl;
    private  string  encap;
    private  string  id;
    private  string  lcOwn;
    private  string  modTs;
    private  string  name;
   #endregion

/// <summary>
/// Add child to this Managed Object
/// </summary>
/// <param name="mo">Managed Object to be added ManagedObject class is base class for all   
/// Managed Object/// </param>
     public void AddChild(ManagedObject mo) { child.Add(mo); }

    /// <summary>
    /// Low four bits set (0x0F); MarkDirty copies the whole mask, so no single field is tracked on
    /// its own.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0x0F;

     public static string[] AccessPrivilege = new string[] { "admin" };

        #region Writing constructed XML to the document.

/// <summary>
/// This function Write constructed XML of current Managed Object to the document   
///
/// </summary>
/// <param name="w">XmlWriter has been used to write XML content to the document///</param>
/// <param name="option">option to get custom xml write to the document.</param> 
    public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)  
    { 
         // The element name must match the class name the controller uses, otherwise a reply
         // written here cannot be read back through ClassFactory.
         WriteXml(w, "stsFabInRev", option); 
    } 

/// <summary>
/// This function Write constructed XML of current Managed Object to the document   
///
/// </summary>
/// <param name="w">XmlWriter has been used to write XML content to the document///</param>
/// <param name="localName">Local name as alternative to generated element name.</param>
/// <param name="option">option to get custom xml write to the document.</param> 
    public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
    {
            // With the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("ctrl", ctrl);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("encap", encap);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("id", id);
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
                 w.WriteAttributeString("name", name);
            }

            if (option == WriteXmlOption.All)
            {
                 // When rn is empty but dn is known, rn is taken as the text after the last slash
                 // of dn. For example, dn "a/b/fabinrev-[vlan-10]" gives "fabinrev-[vlan-10]".
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", status);
            }


            // Children are written inside this element, so this call must stay between the start
            // and end element calls.
            childWriteXml(w, option);
            w.WriteEndElement();
    }
#endregion Writing constructed XML to the document.

#region Reading MO attributes from the document
/// <summary>
/// This method create MO from XmlReader object based upon naming convention
/// to read the all attributes and values for this MO   
///
/// </summary>
/// <param name="r">Takes XmlReader as input.///</param>
/// <param name="Acihandle">AciHandle as input.///</param>
     public override void LoadFromXml (System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
         // This flag must be read before the attribute loop, because MoveToNextAttribute moves the
         // reader onto an attribute node.
         var empty = r.IsEmptyElement;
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
                    case "ctrl":
                        this.ctrl = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "encap":
                        this.encap = r.Value;
                        break;
                    case "id":
                        this.id = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
                        break;
                    case "rn":
                        // The dn fallback works only if dn was read earlier in the same element,
                        // since attributes are handled in document order.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under a name with its first letter
                        // upper-cased instead of being dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                 }
            }
            catch (Exception)
            {
                // Any failure while storing an attribute sends it to the extra properties, so that
                // attribute is not lost from this object.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's nodes.
        if (empty) return;
        while (r.Read())
        {
         if (r.NodeType == System.Xml.XmlNodeType.EndElement)
         return;
         // Text, whitespace and comment nodes between child elements are skipped.
         if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
         // Each child element is built by element name and reads its own subtree, leaving the
         // reader on that child's end tag before the loop moves on.
         AciBase vChild = ClassFactory.CreateObject(r.Name);
         child.Add(vChild);
         vChild.LoadFromXml(r, Acihandle);
        }
    }
#endregion Reading MO attributes from the document

        private static Dictionary<string, int> propertyIndex = null;

    public override string MakeRn()
    {
            // The brackets are literal text around the encapsulation. For example, encap
            // "vxlan-5000" gives "fabinrev-[vxlan-5000]"; a null encap gives "fabinrev-[]".
            string[] format = { "fabinrev-[{0}]" };
            return string.Format(format[0], encap);

    }

    public string MakePDn()
    {

            // The pattern has no placeholder, so the literal text "None" is always returned.
            string[] format = { "None" };
            return string.Format(format[0]);

    }

#region meta definitions
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(svc-rt){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Naming property: its value forms the relative name, and it must be "unknown" or vlan,
        /// vxlan or nvgre followed by a number without a leading zero.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { @"1-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Up to 16 characters from the listed set; an empty value matches here, unlike the Def
        /// class, where name is the naming property.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The relative name pattern depends on Encap, matching MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsFabInRev", "stsFabInRev", "fabinrev-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { @"StsRsFabInRevExtOutAtt" }, new string[] { @"admin" }, new AciPropertyMeta[] {
            StsFabInRev.CtrlMeta,
            StsFabInRev.DnMeta,
            StsFabInRev.EncapMeta,
            StsFabInRev.IdMeta,
            StsFabInRev.LcOwnMeta,
            StsFabInRev.ModTsMeta,
            StsFabInRev.NameMeta,
            StsFabInRev.RnMeta,
            StsFabInRev.StatusMeta
            
        });

#endregion

    }
    }
