/*
 * Represents a read-only relation record named by a target dn (tDn) and serializes it as the XML
 * element pkiRtWebtokenRel. Constructors attach a new object to its parent, and LoadFromXml fills
 * the fields from attributes and builds each child element through ClassFactory with the shared
 * handle. WriteXml reverses that, writing attributes only under the All option and then passing
 * the option to the children. MakeRn builds the relative name from tDn, and the static meta fields
 * record property rules and the rn template.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class PkiRtWebtokenRel : ManagedObject 
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public PkiRtWebtokenRel()
        {
        }

        public PkiRtWebtokenRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Besides linking to the parent, it sets tDn so that MakeRn yields a complete name without
        /// loading any XML.
        /// </summary>
        public PkiRtWebtokenRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 (0x0F), replacing any earlier mask.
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

        public void AddChild(ManagedObject mo)
        {
           child.Add((AciBase)mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pkiRtWebtokenRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            { 
                // skip write, if option is dirty & object is not dirty
                return;
            }

            // The early return above drops clean objects under Dirty. Below that, attributes
            // appear only for All, so a Dirty write of a dirty object gives a bare element that
            // wraps its children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
            // If rn is empty and dn is set, the regex strips dn up to its last slash outside
            // square brackets, tracking depth with the balancing group d. For
            // "uni/userext/pkiext/webtokendata/rtpolWebtokenRel-[uni/p/q]" it writes
            // "rtpolWebtokenRel-[uni/p/q]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("tDn", this.tDn);
            }


            // Children are written after every attribute and before the end tag, as XmlWriter
            // requires attributes to come right after the start tag.
            childWriteXml(w, option);


            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer refers to this element.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Attribute names outside the cases below go into xtraProperty under
            // Utils.FirstCharUpper of the name.
            while(r.MoveToNextAttribute())
            {
               try {
               switch(r.Name)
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
                  // An empty rn is filled from dn only if dn was read earlier in attribute order;
                  // otherwise dn is still unset and the empty value is kept.
                  this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                  this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                  break;
               }
               }
               catch
               {
                 // The indexer assignment overwrites instead of adding, so this fallback stores
                 // the value even when the Add or a known case threw, leaving the attribute in
                 // xtraProperty rather than its field.
                 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
              
            }

             if (empty)
             {
                 return;  // if the sOBJ was empty element (no child element) then return
             }

             // Read steps from the last attribute into the content. Each child's LoadFromXml reads
             // through its own end tag, so the first EndElement met here closes this element.
             while (r.Read())
             {

                 if (r.NodeType == XmlNodeType.EndElement)   // if we are at the end of the element that was being processed
                 {
                     break;
                 }

                 if (r.NodeType != XmlNodeType.Element)   // since we only want to deal with the start element & its attributes
                 {
                      continue;
                 }

                 // The element name selects the class. The child is added to the list before it
                 // loads and receives the same handle, so the whole loaded subtree shares it.
                 AciBase sOBJ = ClassFactory.CreateObject(r.Name);
                 this.child.Add(sOBJ);
                 sOBJ.LoadFromXml(r, Acihandle);

             }
        }

        // Method to create the relative name of the managed object
        public override string MakeRn()
        {
            // Places tDn in brackets; "uni/x" gives "rtpolWebtokenRel-[uni/x]", and a null tDn
            // gives "rtpolWebtokenRel-[]" because string.Format renders null as empty.
            return string.Format("rtpolWebtokenRel-[{0}]", this.tDn);
        }

        // Method to create the parent relative name of the managed object
        public string MakePDn()
        {
            return string.Format("uni/userext/pkiext/webtokendata");
        }

        private const uint FLD_MASK0 = 0x0Fu;
        static Dictionary<string, int> _mask_vs_fldpos = null;



        public static string[] AccessPrivilege = { "aaa","admin" };
        // The AciPropertyMeta property holds the information about a property like whats its Access type, its name, data types etc
        public new readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        /// <summary>
        /// Accepts a four-digit year, two-digit month and day, a T, then hour:minute:second, with
        /// optional three fractional digits and an optional +hh:mm offset. It also lists
        /// "defaultValue" and "never" as values.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        public new readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public new readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","polDefRelnHolder","unspecified",}, new string[]{"0-4294967295",});
        /// <summary>
        /// Naming access marks tDn as the value that fills the {[TDn]} slot of the rn template in
        /// Meta below.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});

        public readonly static AciMoMeta Meta = new AciMoMeta("PkiRtWebtokenRel", "pkiRtWebtokenRel", "rtpolWebtokenRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"aaa","admin",},
          new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }  // End of PkiRtWebtokenRel

}   // End of namespace Calranex.Aci
