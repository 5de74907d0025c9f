/*
 * Represents a fault record as a managed object that is filled from one XML element, exposes its
 * attributes as read-only properties and can write itself back out as XML. LoadFromXml copies each
 * attribute into a field, sends unknown names and values that fail to parse to xtraProperty, then
 * builds a child object for each nested element and has it load itself recursively. WriteXml emits
 * every attribute only for the All option. Under Dirty it returns early unless IsDirty reports
 * true, and any other option writes only the element and its children. When the relative name is
 * empty it is derived from dn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FaultRecord: ManagedObject
    {
        private string ack;
        private string affected;
        private string cause;
        private string changeSet;
        private string childAction;
        private string code;
        private string created;
        private string delegatedFrom;
        private string descr;
        private string domain;
        private string highestSeverity;
        private ulong id;
        private string ind;
        private string lc;
        private string modTs;
        private ushort occur;
        private string origSeverity;
        private string prevSeverity;
        private string rule;
        private string severity;
        private string subject;
        private string type;
        /// <summary>
        /// Value that MarkDirty stores into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FaultRecord()
        {
        }

        /// <summary>
        /// Links both ways: records pMo as the parent, then adds this record to pMo's children. pMo
        /// must not be null, because AddManagedObject is called on it.
        /// </summary>
        public FaultRecord(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

	/// <summary>
	/// Assigns the mask rather than OR-ing it in, so any bits dirtyMask0 held before are replaced
	/// by FLD_MASK0.
	/// </summary>
	public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
	}

        public string Ack
        {
            get
            {
                return ack;
            }
        }

        public string Affected
        {
            get
            {
                return affected;
            }
        }

        public string Cause
        {
            get
            {
                return cause;
            }
        }

        public string ChangeSet
        {
            get
            {
                return changeSet;
            }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, so code outside the assembly
        /// and outside subclasses cannot read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
        }

        public string Created
        {
            get
            {
                return created;
            }
        }

        public string DelegatedFrom
        {
            get
            {
                return delegatedFrom;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string Domain
        {
            get
            {
                return domain;
            }
        }

        public string HighestSeverity
        {
            get
            {
                return highestSeverity;
            }
        }

        public ulong Id
        {
            get
            {
                return id;
            }
        }

        public string Ind
        {
            get
            {
                return ind;
            }
        }

        public string Lc
        {
            get
            {
                return lc;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ushort Occur
        {
            get
            {
                return occur;
            }
        }

        public string OrigSeverity
        {
            get
            {
                return origSeverity;
            }
        }

        public string PrevSeverity
        {
            get
            {
                return prevSeverity;
            }
        }

        public string Rule
        {
            get
            {
                return rule;
            }
        }

        public string Severity
        {
            get
            {
                return severity;
            }
        }

        public string Subject
        {
            get
            {
                return subject;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructor, it does not set
        /// the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             child.Add(mo);
        }

        /// <summary>
        /// Uses "faultRecord" as the element name when the caller does not supply one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "faultRecord", option);
	}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean record writes nothing at all, not even its children.
            if (option==WriteXmlOption.Dirty && !IsDirty())
               return ;
            w.WriteStartElement(localName);
            // Every attribute write is gated on All, so under any other option the element is
            // written bare apart from its children.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("ack", ack);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("affected", affected);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("cause", cause);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("changeSet", changeSet);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("code", code);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("created", created);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("delegatedFrom", delegatedFrom);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("domain", domain);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("highestSeverity", highestSeverity);
            // XmlConvert formats the numeric fields culture-independently, matching the XmlConvert
            // parsing in LoadFromXml.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("ind", ind);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("lc", lc);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("occur", XmlConvert.ToString(occur));
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("origSeverity", origSeverity);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("prevSeverity", prevSeverity);
            // When rn is empty but dn is not, rn is taken as the part of dn after the last '/'
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // the conditional rejects a '/' while any bracket is still open. Example: dn
            // "a/b-[c/d]" gives "b-[c/d]". With no top-level '/', dn is returned unchanged.
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("rule", rule);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("severity", severity);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("subject", subject);
            if (option==WriteXmlOption.All)
                w.WriteAttributeString("type", type);

              // Children get the same option, so in Dirty mode each child decides for itself
              // whether to write.
              childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this record's start element. On return from a non-empty
        /// element the reader rests on its end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before moving onto attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool empty2 = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, so the rn fallback to dn only works if dn
            // appeared earlier; otherwise dn is still unset and rn keeps the empty value.
            while(r.MoveToNextAttribute()){
                try{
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
                        case "delegatedFrom":
                            delegatedFrom = r.Value;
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
                        case "id":
                            // A value that is not a valid unsigned 64-bit integer throws. The
                            // catch then stores the raw text in xtraProperty and leaves id
                            // unchanged.
                            id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ind":
                            ind = r.Value;
                            break;
                        case "lc":
                            lc = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "occur":
                            // Values above 65535 or non-numeric text throw here and fall to the
                            // catch, leaving occur unchanged.
                            occur = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "origSeverity":
                            origSeverity = r.Value;
                            break;
                        case "prevSeverity":
                            prevSeverity = r.Value;
                            break;
                        case "rn":
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Attributes with no matching field are kept under their name with the
                            // first character upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Whatever the switch throws, the raw value is stored through the indexer,
                    // which overwrites an existing key instead of adding one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so loading stops on the
            // attributes.
            if (empty2) return ;
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen at
            // this level is this record's end tag. Text, whitespace and comments are skipped.
            while(r.Read()){
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is in the list even if its own loading
                // throws partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        private static  Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Relative name is "fr-" followed by the decimal id, e.g. id 42 gives "fr-42".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format( "fr-{0}",id.ToString());
        }

        /// <summary>
        /// The format string has no placeholders, so this always returns the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format( "None",new object[] {});
        }

    }
}
