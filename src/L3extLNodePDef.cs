/*
 * Models one managed object of class l3extLNodePDef as a set of string fields that are filled from
 * XML attributes and written back out as XML. LoadFromXml reads each attribute into its field and
 * keeps unknown ones in xtraProperty. It then builds one child per nested element through
 * ClassFactory and lets each child load itself recursively. WriteXml writes the fields as
 * attributes and then the children through childWriteXml. The static meta objects describe each
 * property's XML name, access kind and allowed pattern or values, and Meta ties them to the rn
 * format "lnodep-{name}".
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;

namespace Calranex.Aci {
public class L3extLNodePDef : ManagedObject {

    /// <summary>
    /// These fields have no setters and are assigned only in LoadFromXml, so they stay null until
    /// an XML element is loaded; dn, rn and status are inherited.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string tag;
    private string targetDscp;




    public L3extLNodePDef () {}
    /// <summary>
    /// Sets the parent first and then registers this object in the parent's children, so the parent
    /// link already exists when the parent holds it.
    /// </summary>
    public L3extLNodePDef (ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    

    /* Properties */
    protected internal string ChildAction {
       get {
           return childAction;
        }
    }


    public string Descr {
        get {
            return descr;
        }
    }


    public string LcOwn {
        get {
            return lcOwn;
        }
    }


    public string ModTs {
        get {
            return modTs;
        }
    }


    public string Name {
        get {
            return name;
        }
    }


    public string OwnerKey {
        get {
            return ownerKey;
        }
    }


    public string OwnerTag {
        get {
            return ownerTag;
        }
    }


    public string Tag {
        get {
            return tag;
        }
    }


    public string TargetDscp {
        get {
            return targetDscp;
        }
    }


    /// <summary>
    /// Lists the privileges for this class; it matches the privilege array passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };




    /// <summary>
    /// Allows 0 to 128 characters from a fixed set of punctuation, letters and digits; the same
    /// pattern, capped at 64, bounds OwnerTag.
    /// </summary>
    public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Accepts a timestamp of the form year-month-dayThour:minute:second, with optional three-digit
    /// fractional seconds and an optional +hh:mm offset; "never" is also listed as a value.
    /// </summary>
    public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Name is the naming property and must be 1 to 64 letters, digits or '-', '.', ':', '_'; it
    /// fills the {name} slot of the rn, so "x" gives "lnodep-x".
    /// </summary>
    public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Permits up to three comma-separated words from created, modified and deleted, for example
    /// "created,modified", or an empty string.
    /// </summary>
    public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green"}, new string[] {"0-4294967295"});
    public readonly static AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});

   
    /// <summary>
    /// Binds the class name, the XML element name and the rn format to the property metas above;
    /// the string array names the child classes this object may hold.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3extLNodePDef", "l3extLNodePDef", "lnodep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"BgpPeerDef", "FaultDelegate", "L3extLIfPDef", "L3extRsNodeDefL3OutAtt"} , new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, TargetDscpMeta });
    /// <summary>
    /// After this call dirtyMask0 equals FLD_MASK0, which sets four bits.
    /// </summary>
    public override void MarkDirty() {
        
       dirtyMask0 = FLD_MASK0;
    }



    const uint FLD_MASK0 = 0xFu;

    /// <summary>
    /// Appends to the child list without setting the child's parent, unlike the one-argument
    /// constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
       child.Add(mo);

    }
    /// <summary>
    /// Uses the class's own element name, so callers need not pass one.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
      WriteXml(w, "l3extLNodePDef", option);
      
    }
   
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // A Dirty write of an object that is not dirty emits nothing, not even the element or its
      // children.
      if ((option) == WriteXmlOption.Dirty && !IsDirty()) {
        return;
      }

      w.WriteStartElement(localName);
      // Every attribute is written only under WriteXmlOption.All. A Dirty write of a dirty object
      // therefore emits the bare element, followed by its children.
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("childAction", childAction);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("descr", descr);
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
        w.WriteAttributeString("name", name);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("ownerKey", ownerKey);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("ownerTag", ownerTag);
      }
      if (option == WriteXmlOption.All)
      {
        // When rn is empty but dn is set, rn is derived from dn. The balancing group d counts open
        // '[' so that only a '/' outside brackets can end the greedy match, and everything through
        // the last such slash is removed. For example, "a/b/rs-[c/d]" gives "rs-[c/d]", because
        // the slash inside the brackets is skipped.
        w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("tag", tag);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("targetDscp", targetDscp);
      }


      // Children are written inside this element, after all attributes, because XmlWriter only
      // accepts attributes before any child content.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

      // Captured before moving to the attributes, because once the reader sits on an attribute
      // node, IsEmptyElement no longer reports the element's state.
      bool isEmptyElement = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Each attribute is matched by name into its field.
      while (r.MoveToNextAttribute()) {
          try {
              switch (r.Name) {
                  case "childAction":
                      childAction = r.Value;
                      break;
                  case "descr":
                      descr = r.Value;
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
                  case "name":
                      name = r.Value;
                      break;
                  case "ownerKey":
                      ownerKey = r.Value;
                      break;
                  case "ownerTag":
                      ownerTag = r.Value;
                      break;
                  case "rn":
                      // This applies the same dn-to-rn derivation as WriteXml, but only when dn
                      // was read earlier. If the rn attribute comes before dn, dn is still null,
                      // so the empty value is kept as is.
                      rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                  case "status":
                      status = r.Value;
                      break;
                  case "tag":
                      tag = r.Value;
                      break;
                  case "targetDscp":
                      targetDscp = r.Value;
                      break;

                  default:
                      // Unknown attributes are kept under their name with its first letter raised,
                      // so "fooBar" is stored as "FooBar".
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
             }
         } catch (Exception e) {
             // If a case throws, for example when Add meets a key that is already present, the
             // value is still stored through the indexer, and the last value wins.
             xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
         }
       }

       // A self-closing element has no children or end tag, so reading further would consume the
       // parent's nodes.
       if (isEmptyElement) {
            return;
        }


       while (r.Read()) {
         // The first end element reached is this element's own, since each child's LoadFromXml
         // consumes its own subtree.
         if (r.NodeType == XmlNodeType.EndElement) {
             return;
         }
         // Text, whitespace and comments between children are skipped.
         if (r.NodeType != XmlNodeType.Element) {
            continue;
         }
          

         switch (r.Name) {


            default:
               // The element name selects the class to create. The child is added to the list
               // before it loads, and it loads with the same handle, so nested levels share it.
               AciBase  crChild =  (AciBase) (ClassFactory.CreateObject(r.Name));
               child.Add(crChild);
               crChild.LoadFromXml(r, Acihandle);
               break;

          }
       }
      

    }
    
    /// <summary>
    /// Builds the rn from the current name, which gives "lnodep-" when name is null.
    /// </summary>
    public override string MakeRn() {
        return  string.Format("lnodep-{0}", name);
    }
    

      /// <summary>
      /// Always returns the literal "None", whatever the object's state.
      /// </summary>
      public string MakePDn() {
        return string.Format("None");
    }

   
}
}
