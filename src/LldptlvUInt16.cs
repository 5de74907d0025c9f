/*
 * Represents one entry whose identity is a pair of 16-bit numbers, a code and a value, and moves
 * it between object and XML form. LoadFromXml reads attributes into the fields and then
 * recursively loads child elements created by ClassFactory. WriteXml writes those attributes back
 * and passes the children to childWriteXml. MakeRn forms the relative name from the two loaded
 * numbers.
 */
namespace Calranex.Aci {
  using System;
  using System.Linq;
  using System.Text.RegularExpressions;
  using System.Xml;

  public class LldptlvUInt16 : ManagedObject {
    private string childAction;
    private ushort code;
    private string modTs;
    private ushort value;
    /// <summary>
    /// MarkDirty assigns this mask to dirtyMask0, setting the four low bits together instead of
    /// tracking fields one by one.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    public static string[] AccessPrivilege = { "access-protocol-l1", "admin", "fabric-protocol-l1" };
    public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Keep this template aligned with MakeRn: code 3 and value 7 give "uint16-3-val-7" under both.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldptlvUInt16", "lldptlvUInt16", "uint16-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l1", "admin", "fabric-protocol-l1" }, new AciPropertyMeta[] { CodeMeta, DnMeta, ModTsMeta, RnMeta, StatusMeta, ValueMeta  });

    public LldptlvUInt16() {}

    /// <summary>
    /// The parent is recorded first and then told about this child, so construction alone links the
    /// object into the tree.
    /// </summary>
    public LldptlvUInt16(ManagedObject pMo) {
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject( this );
    }

    public override void MarkDirty() {
      dirtyMask0 =  FLD_MASK0;
    }

    protected internal string ChildAction {
      get { return childAction; }
    }

    public ushort Code {
      get { return code; }
    }

    public string ModTs {
      get { return modTs; }
    }

    public ushort Value {
      get { return value; }
    }

    public void AddChild(ManagedObject mo) {
      child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml( w, "lldptlvUInt16", option);
    }

    /// <summary>
    /// A clean object under the Dirty option emits nothing at all, including its children. Because
    /// each attribute requires All, the Dirty option on a dirty object yields an element with
    /// children but no attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

      if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
        return;
      }

      w.WriteStartElement(localName);
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("childAction", childAction);
      }
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("code", XmlConvert.ToString((ushort)code));
      }
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("dn", dn);
      }
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("modTs", modTs);
      }
      if (WriteXmlOption.All == option) {
        // An empty rn with a known dn is derived by stripping dn up to its last slash outside
        // brackets. "a/b[c/d]/uint16-3-val-7" becomes "uint16-3-val-7".
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
      }
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("status", status);
      }
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("value", XmlConvert.ToString((ushort)value));
      }

      this.childWriteXml(w, option);

      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

      // Captured first, since IsEmptyElement reads false once the reader is positioned on an
      // attribute.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      while (r.MoveToNextAttribute()) {
        // A parse failure, for example value "70000" above the ushort limit of 65535, falls into
        // the catch. The raw text is then kept in xtraProperty and the field stays as it was.
        try {
          switch (r.Name) {
            case "childAction":
              childAction = r.Value;
              break;
            case "code":
              code = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              dn = r.Value;
              break;
            case "modTs":
              modTs = r.Value;
              break;
            case "rn":
              // Deriving rn from dn depends on attribute order; dn has to appear before rn in the
              // element.
              rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              status = r.Value;
              break;
            case "value":
              value = XmlConvert.ToUInt16(r.Value);
              break;
            default:
              // Should Add throw, as on a duplicate name, the catch replaces the entry through the
              // indexer.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        } catch (Exception) {
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no children and no end tag, so the loop below would otherwise
      // read past it into the parent's nodes.
      if (isEmpty) {
        return;
      }

      // Child elements each consume their own subtree, so the first EndElement met at this level
      // belongs to this element.
      while (r.Read())
      {
        // end of XML block
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }

        if (r.NodeType != XmlNodeType.Element) { continue; }

        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Unloaded fields default to 0, giving "uint16-0-val-0".
    /// </summary>
    public override string MakeRn() {
      return string.Format(
            "uint16-{0}-val-{1}",
            code.ToString(),
            value.ToString()
         );
    }

    /// <summary>
    /// Always yields the literal "None".
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }

  }

}
