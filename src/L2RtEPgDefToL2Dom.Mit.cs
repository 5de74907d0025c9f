/*
 * Maps one managed object to and from an XML element named l2RtEPgDefToL2Dom, holding string
 * attributes, a uint parentSKey and a list of child objects. LoadFromXml copies the element's
 * attributes into the fields and puts unknown or unparsable ones in xtraProperty. It then builds
 * each nested element through ClassFactory and recurses into it with the same handle. WriteXml
 * does the reverse: attributes are written only under WriteXmlOption.All, and children go through
 * childWriteXml. MakeRn builds the relative name from tDn, and an empty rn is derived from dn.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
#region class:L2RtEPgDefToL2Dom
    public partial class L2RtEPgDefToL2Dom:ManagedObject
    {
        /// <summary>
        /// Leaves every field null or zero and the object unattached; LoadFromXml or the tDn
        /// constructor is what fills it.
        /// </summary>
        public L2RtEPgDefToL2Dom()
        {
        }
        
        /// <summary>
        /// Passes pMo to SetParentManagedObject and this object to pMo.AddManagedObject; tDn stays
        /// null here, so MakeRn would return "rtfvEPgDefToL2Dom-[]" until tDn is loaded.
        /// </summary>
        public L2RtEPgDefToL2Dom(ManagedObject pMo)
        {
        	SetParentManagedObject(pMo);
        	pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Same two linking calls as the one-argument constructor, then stores tDn, the only Naming
        /// property, which MakeRn places inside the brackets.
        /// </summary>
        public L2RtEPgDefToL2Dom(ManagedObject pMo, string tDn)
        {
        	SetParentManagedObject(pMo);
                        pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        /// <summary>
        /// Assigns rather than ORs, so dirtyMask0 becomes exactly 0xf and any bit above the low
        /// four is cleared.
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
        public uint ParentSKey
        {
            get
            {
                return parentSKey;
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
        /// Appends to the same child list LoadFromXml fills; unlike the pMo constructors, it calls
        /// neither SetParentManagedObject nor AddManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2RtEPgDefToL2Dom", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty is false writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is gated on All, so under Dirty or any other option the
            // element is written bare, holding only what childWriteXml emits for the same option.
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
                // XmlConvert gives the culture-independent decimal text, e.g. 4096 as "4096", the
                // form ToUInt32 reads back in LoadFromXml.
                w.WriteAttributeString("parentSKey", XmlConvert.ToString(this.parentSKey));
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty, it is taken from the last segment of dn: "a/b/rtfvX-[c]" gives
                // "rtfvX-[c]".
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
            // Children are nested inside this element, so every attribute has to be written before
            // this call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. IsEmptyElement is read first because,
        /// once MoveToNextAttribute moves onto an attribute, it no longer describes the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            // The same handle, possibly null, is passed on to every child below.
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
                        case "parentSKey":
                            // Text that is not a uint, e.g. "-1" or "4294967296", throws; the
                            // catch keeps it in xtraProperty under "ParentSKey" and parentSKey
                            // keeps its old value. No 1-4096 check is made here.
                            this.parentSKey = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // The fallback uses dn only if the dn attribute came earlier in the
                            // element; when rn comes first and is empty, rn stays empty.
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
                            // Unknown names are stored with the first letter upper-cased, e.g.
                            // "foo" as "Foo"; Add throws on a key already present, and the catch
                            // turns that into an overwrite.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // The indexer overwrites, so for a repeated key the last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag; reading on would consume the
            // nodes after it.
            if (isEmpty)
              return;
            // Stops at the first EndElement, so each child's LoadFromXml must read through its own
            // end tag, or that tag would end this loop early.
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
                         // Any tag name is accepted. The child is added before it loads, so it
                         // stays in the list even if its LoadFromXml throws.
                         AciBase _child = ClassFactory.CreateObject(r.Name);
                         this.child.Add(_child);
                         _child.LoadFromXml(r, Acihandle);
                         break;
                }
            }
        }
        /// <summary>
        /// tDn "uni/tn-a" gives "rtfvEPgDefToL2Dom-[uni/tn-a]", the shape of Meta's naming pattern;
        /// a null tDn gives "rtfvEPgDefToL2Dom-[]".
        /// </summary>
        public override string MakeRn()
        {
            return System.String.Format("rtfvEPgDefToL2Dom-[{0}]", this.tDn);
        }
        /// <summary>
        /// Always returns the literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return System.String.Format("None");
        }
    }
#endregion // class L2RtEPgDefToL2Dom
}
