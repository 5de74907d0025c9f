/*
 * Holds one uribv4Entity managed object, loads its attributes and child objects from XML, and
 * writes them back out as XML. LoadFromXml copies known attributes into private fields and puts
 * any others in xtraProperty. It then builds each child element through ClassFactory and lets that
 * child read its own subtree. WriteXml walks the same data in reverse, and childWriteXml writes
 * the children. The static metadata at the end records, for each property, its access type, its
 * length limits, its pattern and its allowed values.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  public class Uribv4Entity : ManagedObject
  {
    private string adminSt;
    private string childAction;
    private string modTs;
    private string monPolDn;
    private string name;
    private string operErr;
    private string operSt;
    /// <summary>
    /// Bits 0 to 3 are set, so the value is 15.
    /// </summary>
    private const uint FLD_MASK0 = ((uint)1u<<0) | ((uint)1u<<1) | ((uint)1u<<2) | ((uint)1u<<3);
    

    public Uribv4Entity() 
    {
    }
    
    /// <summary>
    /// Links the object in both directions: it records pMo as the parent and also registers itself
    /// in pMo's child list.
    /// </summary>
    public Uribv4Entity(ManagedObject pMo)
    {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
      // Assigns the whole mask rather than OR-ing into it, so any other bits in dirtyMask0 are
      // replaced.
      this.dirtyMask0 = FLD_MASK0;
    }

    public System.String AdminSt
    {
      get
      {
        return this.adminSt;
      }
    }

    protected internal System.String ChildAction
    {
      get
      {
        return this.childAction;
      }
    }

    public System.String ModTs
    {
      get
      {
        return this.modTs;
      }
    }

    public System.String MonPolDn
    {
      get
      {
        return this.monPolDn;
      }
    }

    public System.String Name
    {
      get
      {
        return this.name;
      }
    }

    public System.String OperErr
    {
      get
      {
        return this.operErr;
      }
    }

    public System.String OperSt
    {
      get
      {
        return this.operSt;
      }
    }

    public void AddChild(ManagedObject mo)
    {
      // The cast fails at runtime if mo is not an AciBase.
      this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "uribv4Entity", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // With Dirty on a clean object, nothing is written, not even the children. With Dirty on a
      // dirty object, only the element tags and the children are written, because every attribute
      // below requires All.
      if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
      w.WriteStartElement(localName);
      if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
      if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
      if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
      if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
      if (option == WriteXmlOption.All) w.WriteAttributeString("operErr", this.operErr);
      if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", this.operSt);
      // When rn is empty but dn is set, rn is derived from dn. The regex greedily removes
      // everything up to the last slash that sits outside square brackets. For example,
      // "sys/uribv4" gives "uribv4", and "a/b-[x/y]" gives "b-[x/y]".
      if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

      childWriteXml(w, option);
      w.WriteEndElement();
    }
    
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // if empty xml node return    
      bool b = r.IsEmptyElement;
      
      this.SetHandle(Acihandle);
      //read xml attributes
      while (r.MoveToNextAttribute()) {
        // If a store throws, for instance when Add meets a name already present, the catch stores
        // the value by assignment instead.
        try { 
          switch (r.Name) {
              case "adminSt":
            this.adminSt = r.Value;
            break;
              case "childAction":
            this.childAction = r.Value;
            break;
              case "dn":
            this.dn = r.Value;
            break;
              case "modTs":
            this.modTs = r.Value;
            break;
              case "monPolDn":
            this.monPolDn = r.Value;
            break;
              case "name":
            this.name = r.Value;
            break;
              case "operErr":
            this.operErr = r.Value;
            break;
              case "operSt":
            this.operSt = r.Value;
            break;
              case "rn":
            // The derivation only works if dn came earlier in attribute order. Otherwise an empty
            // rn stays empty.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
              case "status":
            this.status = r.Value;
            break;
            default:
            // Unknown attributes are kept under the name returned by Utils.FirstCharUpper.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
          }
        }
        catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
      }
      
      // An empty element has no children and no end tag, so reading further would consume the next
      // sibling's content.
      if (b) return; 

      //read children
      while (r.Read()) {
        // Relies on each child's LoadFromXml reading through its own end tag, as this method does.
        // That way the next EndElement reached here closes this element.
        if (r.NodeType == XmlNodeType.EndElement) { return;}
        if (r.NodeType != XmlNodeType.Element) continue;
        // The child is added to the list before it loads, so it is kept even if its loading throws
        // partway through.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }
    
    public string MakePDn() {
      // Returns the constant "sys" and does not use dn.
      return String.Format("sys");
    }
                  
    // defines which accesses policies a role needs to get these attributes
    public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
    /// <summary>
    /// AdminSt is read-only and takes one of the listed values.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue", "disabled", "enabled"}, new[] {"0-4294967295"}          );
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"}          );
    /// <summary>
    /// ModTs must match a date and time pattern with optional milliseconds and an optional offset,
    /// or else take one of the listed values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"}          );
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"}          );
    /// <summary>
    /// Name can only be set at creation and must be 1 to 128 characters long.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new[] {"0-4294967295"}          );
    /// <summary>
    /// OperErr is a comma-separated list of up to six listed error tokens, and it may be empty.
    /// </summary>
    public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new[] {"0-4294967295"}          );
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new[] {"0-4294967295"}          );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"}          );
    /// <summary>
    /// Status is the only ReadWrite property, and it holds a comma-separated mix of created,
    /// modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"}          );

    /// <summary>
    /// Ties the class and XML names to the output-only access type, the privilege list and all nine
    /// property metadata entries.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("Uribv4Entity", "uribv4Entity", "uribv4", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"Uribv4Dom"}, new[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] { AdminStMeta, DnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});

  }
}
