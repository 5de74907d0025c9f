/*
 * A managed object that holds fault attributes as strings, plus a UInt16 occurrence count, and
 * exposes them read-only. LoadFromXml fills the fields from an element's attributes and sends
 * unknown names to xtraProperty. It then builds nested children through ClassFactory until it
 * reaches its own end element. WriteXml writes the attributes back in alphabetical order, then the
 * children. With the Dirty option it writes nothing unless IsDirty holds. MakeRn builds the
 * relative name from affected and code.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
#pragma warning disable 1591

namespace Calranex.Aci {

public class FaultDelegate : ManagedObject { 

/// <summary>
/// Maps each of the 23 attribute names to a position, numbered in the same order WriteXml emits
/// them.
/// </summary>
private static Dictionary<string, int> attributeIndex = new Dictionary<string, int>() {{"ack", 0}, {"affected", 1}, {"cause", 2}, {"changeSet", 3}, {"childAction", 4}, {"code", 5}, {"created", 6}, {"descr", 7}, {"dn", 8}, {"domain", 9}, {"highestSeverity", 10}, {"lastTransition", 11}, {"lc", 12}, {"modTs", 13}, {"occur", 14}, {"origSeverity", 15}, {"prevSeverity", 16}, {"rn", 17}, {"rule", 18}, {"severity", 19}, {"status", 20}, {"subject", 21}, {"type", 22}, };
private string ack;
private string affected;
private string cause;
private string changeSet;
private string childAction;
private string code;
private string created;
private string descr;
private string domain;
private string highestSeverity;
private string lastTransition;
private string lc;
private string modTs;
private UInt16 occur;
private string origSeverity;
private string prevSeverity;
private string rule;
private string severity;
private string subject;
private string type;
/// <summary>
/// MarkDirty assigns this value, with its low four bits set, to dirtyMask0.
/// </summary>
private const UInt32 FLD_MASK0 = 0xF;

public FaultDelegate() {}

/// <summary>
/// Registers the link in both directions: this object records its parent, and the parent adds this
/// object to its own children.
/// </summary>
public FaultDelegate(ManagedObject pMo) { 
   SetParentManagedObject(pMo); 
   pMo.AddManagedObject(this);
}

/// <summary>
/// Only affected is set here, so until code is loaded MakeRn yields a name ending in "-fault-".
/// </summary>
public FaultDelegate(ManagedObject pMo, string affected) { 
   SetParentManagedObject(pMo); 
   pMo.AddManagedObject(this);
   this.affected = affected;
}  

public override void MarkDirty() {
   dirtyMask0 = FLD_MASK0;
}

public string Ack { 
   get { return ack; }
} 

public string Affected { 
   get { return affected; }
} 
   

public string Cause { 
   get { return cause; }
} 

public string ChangeSet { 
   get { return changeSet; }
} 
   
protected internal string ChildAction { 
   get { return childAction; }
}    

public string Code { 
   get { return code; }
} 

public string Created { 
   get { return created; }
} 

public string Descr { 
   get { return descr; }
} 

public string Domain { 
   get { return domain; }
} 

public string HighestSeverity { 
   get { return highestSeverity; }
} 

public string LastTransition { 
   get { return lastTransition; }
} 

public string Lc { 
   get { return lc; }
} 

public string ModTs { 
   get { return modTs; }
} 

public UInt16 Occur { 
   get { return occur; }
} 

public string OrigSeverity { 
   get { return origSeverity; }
} 

public string PrevSeverity { 
   get { return prevSeverity; }
} 
   

public string Rule { 
   get { return rule; }
} 

public string Severity { 
   get { return severity; }
} 

public string Subject { 
   get { return subject; }
} 

public string Type { 
   get { return type; }
} 

/// <summary>
/// The cast throws InvalidCastException if mo is not an AciBase.
/// </summary>
public void AddChild(ManagedObject mo) {
   child.Add((AciBase)mo);
}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
   WriteXml(w, "faultDelegate", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
   // A clean object under the Dirty option is skipped entirely, children included.
   if(option == WriteXmlOption.Dirty && !IsDirty())
      return;

   w.WriteStartElement(localName);
   // Each attribute is written only under All, so any other option produces a bare element that
   // wraps only the children.
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("ack", ack);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("affected", affected);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("cause", cause);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("changeSet", changeSet);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("childAction", childAction);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("code", code);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("created", created);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("descr", descr);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("dn", dn);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("domain", domain);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("highestSeverity", highestSeverity);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("lastTransition", lastTransition);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("lc", lc);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("modTs", modTs);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("occur", XmlConvert.ToString(occur));
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("origSeverity", origSeverity);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("prevSeverity", prevSeverity);
   // When rn is empty but dn is set, rn is derived by stripping dn up to its last '/' outside
   // square brackets. The balancing group d tracks bracket depth, and (?(d)(?!)) rejects a '/' at
   // an unbalanced point. For example, "topology/pod-1/fd-[a/b]-fault-F1" becomes
   // "fd-[a/b]-fault-F1".
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("rule", rule);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("severity", severity);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("status", status);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("subject", subject);
   if(option == WriteXmlOption.All)
      w.WriteAttributeString("type", type);

   childWriteXml(w, option);
   w.WriteEndElement();
}

public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
   // This must be read before MoveToNextAttribute moves the reader off the element node, because
   // an attribute node never reports itself as empty.
   bool empty = r.IsEmptyElement;
   SetHandle(Acihandle);
   while(r.MoveToNextAttribute())
      try { 
         switch(r.Name) {
         case "ack":
            ack = r.Value;
            break;
         case "affected":
            affected = r.Value;
            break;
         case "cause":
            cause = r.Value;
            break;
         case "changeSet":
            changeSet = r.Value;
            break;
         case "childAction":
            childAction = r.Value;
            break;
         case "code":
            code = r.Value;
            break;
         case "created":
            created = r.Value;
            break;
         case "descr":
            descr = r.Value;
            break;
         case "dn":
            dn = r.Value;
            break;
         case "domain":
            domain = r.Value;
            break;
         case "highestSeverity":
            highestSeverity = r.Value;
            break;
         case "lastTransition":
            lastTransition = r.Value;
            break;
         case "lc":
            lc = r.Value;
            break;
         case "modTs":
            modTs = r.Value;
            break;
         case "occur":
            // Text that is non-numeric or above 65535 throws here. The catch then stores the raw
            // text under "Occur" in xtraProperty, and occur keeps its previous value.
            occur = XmlConvert.ToUInt16(r.Value);
            break;
         case "origSeverity":
            origSeverity = r.Value;
            break;
         case "prevSeverity":
            prevSeverity = r.Value;
            break;
         case "rn":
            // The dn fallback only works if the dn attribute came earlier in the element.
            // Otherwise dn may still be unset and an empty rn stays empty.
            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
         case "rule":
            rule = r.Value;
            break;
         case "severity":
            severity = r.Value;
            break;
         case "status":
            status = r.Value;
            break;
         case "subject":
            subject = r.Value;
            break;
         case "type":
            type = r.Value;
            break;
         default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
         } 
      }
      catch {
         // Any exception thrown while handling an attribute lands here, and the raw value is
         // stored by indexer under the capitalised name, overwriting any earlier entry.
         xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
      }

   // A self-closing element has no content and no end tag, so reading on would consume the
   // following siblings.
   if(empty)
     return;

   // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen at this level
   // is this element's closing tag.
   while(r.Read()) {

      // End of Element.
      if(r.NodeType == XmlNodeType.EndElement)
         return;

      // comments inside element
      if(r.NodeType != XmlNodeType.Element)
         continue;

      // The factory picks the concrete class from the element name, and the child loads while the
      // reader still sits on its start tag.
      AciBase newChild = (AciBase)ClassFactory.CreateObject(r.Name);
      child.Add(newChild);
      newChild.LoadFromXml(r, Acihandle);
   }
}

public override string MakeRn() {
   // For example, affected "sys/phys" and code "F0123" give "fd-[sys/phys]-fault-F0123".
   return String.Format("fd-[{0}]-fault-{1}", affected, code);
}

public string MakePDn() {
   // Always returns the literal text "None".
   return String.Format("None");
}

}
}
