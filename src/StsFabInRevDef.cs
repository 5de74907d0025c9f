/*
 * Represents one stsFabInRevDef managed object whose state is a set of string attributes, plus the
 * inherited dn, rn, status, child list and xtraProperty store. LoadFromXml fills those fields from
 * an element's attributes and builds child objects from nested elements. WriteXml turns the same
 * state back into an element, then writes the children inside it. MarkDirty sets dirtyMask0, and
 * the Dirty write option consults IsDirty to decide whether anything is written. The relative name
 * comes from name, as in the pattern "fabinrevdef-{name}".
 */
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
public class StsFabInRevDef : ManagedObject
{
 // This constructor is used both for root(with no parent) and others(with parent) both
 // User should not use this; Programmers need this for auto generated code.

    public StsFabInRevDef()
    {
    }

/// <summary>
/// This is a constructor to create child objects and establish parent-child relationship
/// </summary>
    public StsFabInRevDef(ManagedObject pMo) 
    {
         // The parent link is set before the object joins the parent's collection, so the object
         // already knows its parent when the parent holds it.
         SetParentManagedObject(pMo);
         pMo.AddManagedObject(this); 
    }

/// <summary>
/// mark this Managed object be dirty so that it will be sent to APIC to get updated.
/// </summary> 
    public override void MarkDirty()
    {
         // Assigns the full mask rather than OR-ing bits in, so every bit in dirtyMask0 outside
         // FLD_MASK0 is cleared.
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
    /// Four low bits set (binary 1111); MarkDirty copies this whole value into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0x0F;

     /// <summary>
     /// Holds the same three privileges that Meta lists for this class.
     /// </summary>
     public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy" };

        #region Writing constructed XML to the document.

/// <summary>
/// This function Write constructed XML of current Managed Object to the document   
///
/// </summary>
/// <param name="w">XmlWriter has been used to write XML content to the document///</param>
/// <param name="option">option to get custom xml write to the document.</param> 
    public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All)  
    { 
         // Fixes the element name, so output read back by LoadFromXml is matched by the
         // "stsFabInRevDef" name that ClassFactory receives.
         WriteXml(w, "stsFabInRevDef", option); 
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
            // With the Dirty option, an object that is not dirty is skipped entirely, and its
            // children are skipped with it because childWriteXml is never reached.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only for the All option; any other option that passes the
            // check above produces a bare element that still wraps its children.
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
                 // When rn is empty but dn is set, the regex deletes everything up to the last '/'
                 // that lies outside square brackets, tracking bracket depth with a balancing
                 // group. For example, "uni/tn-a/fabinrevdef-web" yields "fabinrevdef-web", and
                 // "uni/x-[a/b]" yields "x-[a/b]". A dn with no such slash does not match and
                 // comes back unchanged.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("status", status);
            }


            // Children are emitted after every attribute and before the end tag, with the same
            // option, so each child applies its own dirty check.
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
         // Captured before moving onto the attributes, because IsEmptyElement is only meaningful
         // while the reader sits on the element node itself.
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
                        // This derives rn from dn only when the dn attribute came earlier in the
                        // element; if rn comes first, the dn value from the earlier state is used.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept under the key that Utils.FirstCharUpper
                        // returns for the attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                 }
            }
            catch (Exception)
            {
                // Reached when the Add above throws, for example on a repeated key; the indexer
                // then overwrites the earlier value instead.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
         }

        // An empty element has no children or end tag, so reading further would run into sibling
        // nodes.
        if (empty) return;
        while (r.Read())
        {
         // Every child call consumes its own subtree, including its end tag, so the next
         // EndElement seen here closes this element.
         if (r.NodeType == System.Xml.XmlNodeType.EndElement)
         return;
         // Text, whitespace and comment nodes between children are skipped.
         if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
         // The child is added to the list before it loads, so it stays in the list even if its own
         // loading fails partway.
         AciBase vChild = ClassFactory.CreateObject(r.Name);
         child.Add(vChild);
         vChild.LoadFromXml(r, Acihandle);
        }
    }
#endregion Reading MO attributes from the document

        private static Dictionary<string, int> propertyIndex = null;

    public override string MakeRn()
    {
            // Builds the relative name from name: a name of "web" gives "fabinrevdef-web", and a
            // null name formats as an empty string, giving "fabinrevdef-".
            string[] format = { "fabinrevdef-{0}" };
            return string.Format(format[0], name);

    }

    public string MakePDn()
    {

            // The format has no placeholders, so this always returns the literal "None".
            string[] format = { "None" };
            return string.Format(format[0]);

    }

#region meta definitions
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, access type and, where
        /// given, a pattern string; ctrl's pattern accepts either an empty value or "svc-rt".
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(svc-rt){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The pattern accepts "unknown", or an encapsulation prefix followed by a number with no
        /// leading zero, such as "vlan-10".
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue" }, new string[] { @"1-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Name is the only property marked Naming, which matches MakeRn and the Meta pattern. Its
        /// pattern allows from one to sixteen characters, so a valid name never gives the bare
        /// "fabinrevdef-".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The pattern allows up to three comma-separated values drawn from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The relative-name template and the privilege list match MakeRn and AccessPrivilege, and
        /// the property list is in the same order that WriteXml writes the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsFabInRevDef", "stsFabInRevDef", "fabinrevdef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { @"StsRsFabInExtInAtt" }, new string[] { @"admin", @"nw-svc-device", @"nw-svc-policy" }, new AciPropertyMeta[] {
            StsFabInRevDef.CtrlMeta,
            StsFabInRevDef.DnMeta,
            StsFabInRevDef.EncapMeta,
            StsFabInRevDef.IdMeta,
            StsFabInRevDef.LcOwnMeta,
            StsFabInRevDef.ModTsMeta,
            StsFabInRevDef.NameMeta,
            StsFabInRevDef.RnMeta,
            StsFabInRevDef.StatusMeta
            
        });

#endregion

    }
    }
