/*
 * Models a read-only relation record named by a target dn (tDn) and converts it to and from XML.
 * Objects come either from the constructors, which link them to a parent, or from LoadFromXml,
 * which copies attributes into the string fields and builds each child element through
 * ClassFactory. WriteXml writes the same attributes back, followed by the children. MakeRn builds
 * the relative name from tDn, and the static meta fields describe every property and the class,
 * with tDn as the naming property.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    public class PkiRtKeyringRef : ManagedObject 
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        public PkiRtKeyringRef()
        {
        }

        public PkiRtKeyringRef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does the same as the parent-only constructor and also sets tDn, the naming property, so
        /// MakeRn can build a full name straight away.
        /// </summary>
        public PkiRtKeyringRef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the low four bits in FLD_MASK0, discarding whatever mask
        /// value was there before.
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
            WriteXml(w, "pkiRtKeyringRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            { 
                // skip write, if option is dirty & object is not dirty
                return;
            }

            // Under the Dirty option a dirty object still gets its element and its children. Every
            // attribute below is guarded by option == All, so under any option other than All the
            // element carries no attributes.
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
            // When rn is empty but dn is set, rn is cut from dn by a .NET balancing-group regex.
            // It tracks square-bracket depth and removes everything up to the last slash outside
            // brackets. For dn "uni/userext/rtaaaKeyringRef-[uni/a/b]", the slashes inside the
            // brackets are skipped and the result is "rtaaaKeyringRef-[uni/a/b]".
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


            childWriteXml(w, option);


            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read here, while the reader is on the element; once
            // MoveToNextAttribute puts it on an attribute, the property no longer describes the
            // element.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);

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
                  // Attributes are handled in document order, so deriving rn from dn works only if
                  // dn has already been read; if it has not, an empty rn stays empty.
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
                 // If anything in the try throws, whether the Add or a known case such as the rn
                 // regex, the raw value goes into xtraProperty through the indexer, which assigns
                 // rather than adds. A known attribute can therefore end up there instead of in
                 // its field.
                 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
              
            }

             if (empty)
             {
                 return;  // if the sOBJ was empty element (no child element) then return
             }

             // After the attribute loop the reader sits on the last attribute, so Read moves into
             // the element's content. Each child's LoadFromXml, as shown in these classes, reads
             // through its own end tag, so the first EndElement met here is this element's own.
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

                 AciBase sOBJ = ClassFactory.CreateObject(r.Name);
                 this.child.Add(sOBJ);
                 sOBJ.LoadFromXml(r, Acihandle);

             }
        }

        // Method to create the relative name of the managed object
        public override string MakeRn()
        {
            // Places tDn inside square brackets, matching the template in Meta. A tDn of "uni/x"
            // gives "rtaaaKeyringRef-[uni/x]", and a null tDn gives "rtaaaKeyringRef-[]" because
            // string.Format renders null as empty.
            return string.Format("rtaaaKeyringRef-[{0}]", this.tDn);
        }

        // Method to create the parent relative name of the managed object
        public string MakePDn()
        {
            return string.Format("None");
        }

        private const uint FLD_MASK0 = 0x0Fu;
        static Dictionary<string, int> _mask_vs_fldpos = null;



        public static string[] AccessPrivilege = { "aaa","admin" };
        // The AciPropertyMeta property holds the information about a property like whats its Access type, its name, data types etc
        public new readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295",});
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        public new readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, for example
        /// "created,modified".
        /// </summary>
        public new readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"aaaKeyringRelnHolder","defaultValue","unspecified",}, new string[]{"0-4294967295",});
        /// <summary>
        /// Naming access marks tDn as the value that fills the {[TDn]} slot of the rn template in
        /// Meta, the same slot MakeRn fills by hand.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256, null, new string[]{}, new string[]{"0-4294967295",});

        public readonly static AciMoMeta Meta = new AciMoMeta("PkiRtKeyringRef", "pkiRtKeyringRef", "rtaaaKeyringRef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"aaa","admin",},
          new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }  // End of PkiRtKeyringRef

}   // End of namespace Calranex.Aci
