/*
 * Maps one managed object to and from an XML element named l2RtL2InstPol with string attributes
 * and child objects. LoadFromXml fills fields from attributes and sends unknown names to
 * xtraProperty. It then instantiates each nested element through ClassFactory and recurses with
 * the same handle. WriteXml writes attributes only under WriteXmlOption.All and then the children
 * via childWriteXml. MakeRn forms the relative name from tDn.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
#region class:L2RtL2InstPol
    public partial class L2RtL2InstPol:ManagedObject
    {
        /// <summary>
        /// The object starts unattached with null fields until LoadFromXml or the tDn constructor
        /// supplies values.
        /// </summary>
        public L2RtL2InstPol()
        {
        }
        
        /// <summary>
        /// Links both ways through SetParentManagedObject and pMo.AddManagedObject; with tDn unset,
        /// MakeRn returns "rtinfraL2InstPol-[]".
        /// </summary>
        public L2RtL2InstPol(ManagedObject pMo)
        {
        	SetParentManagedObject(pMo);
        	pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Performs the same linking, then stores tDn, the naming value that MakeRn brackets.
        /// </summary>
        public L2RtL2InstPol(ManagedObject pMo, string tDn)
        {
        	SetParentManagedObject(pMo);
                        pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with 0xf rather than adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        /// <summary>
        /// Adds mo to child only; no parent link is made as in the pMo constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RtL2InstPol", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object produces no output, not even children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes below need All; under any other option the element carries children only.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty, dn is cut after its last '/' that sits outside brackets, using
                // a push on '[' and a pop on ']'. For example, "p/q/rtinfraL2InstPol-[r/s]" gives
                // "rtinfraL2InstPol-[r/s]".
                string _value = string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn;
                w.WriteAttributeString("rn", _value);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            // Children are nested, so every attribute must precede this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Must start on this object's start element; IsEmptyElement is saved first because it
        /// stops describing the element once the reader moves onto an attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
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
                            // The dn fallback applies only if dn was read earlier in the element;
                            // otherwise an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Extra attributes are keyed with a raised first letter, e.g. "foo" as
                            // "Foo"; a repeat makes Add throw, and the catch then overwrites.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // The last value for a repeated key wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no children or end tag to read.
            if (isEmpty)
              return;
            // The first EndElement ends the loop, which relies on each child's LoadFromXml
            // consuming its own end tag.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                         // Any tag name becomes a child, added before loading, so it stays listed
                         // even if its load throws.
                         AciBase _child = ClassFactory.CreateObject(r.Name);
                         this.child.Add(_child);
                         _child.LoadFromXml(r, Acihandle);
                         break;
                }
            }
        }
        /// <summary>
        /// tDn "u/v" gives "rtinfraL2InstPol-[u/v]", matching Meta's naming pattern; null gives
        /// "rtinfraL2InstPol-[]".
        /// </summary>
        public override string MakeRn()
        {
            return System.String.Format("rtinfraL2InstPol-[{0}]", this.tDn);
        }
        /// <summary>
        /// Always the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return System.String.Format("None");
        }
    }
#endregion // class L2RtL2InstPol
}
