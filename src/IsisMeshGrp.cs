/*
 * Holds one managed object written as the isisMeshGrp element; it has no public setters, so its
 * fields are changed only by LoadFromXml. WriteXml emits the attributes only under
 * WriteXmlOption.All; under any other option it writes the bare element and its children, and
 * under the dirty option even that is skipped unless IsDirty reports a change. LoadFromXml reads
 * attributes into fields, keeps unknown or unparsable ones in xtraProperty, and builds a child for
 * each nested element through ClassFactory. MakeRn derives the relative name from id.
 */
using System.Text.RegularExpressions;
using System.Xml;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;


namespace Calranex.Aci
{
    /// <summary>
    /// Meta marks this class OutputOnly, which agrees with it exposing only getters.
    /// </summary>
    public class IsisMeshGrp : ManagedObject
    {

        private string childAction;
        private string ctrl;
        private string descr;
        /// <summary>
        /// Parsed as an unsigned 32-bit number on load and used by MakeRn; IdMeta gives its range
        /// as 1 to 4294967295.
        /// </summary>
        private uint id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Equals 0xF, the four low bits; no property bits exist because nothing here is writable.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1U << 1 | (uint)0x1U << 2 | (uint)0x1U << 3 | (uint)0x1U;

        
        public IsisMeshGrp() : base()
        {
        }

        /// <summary>
        /// Registers the new object with pMo after recording it as parent, so pMo must not be null.
        /// </summary>
        public IsisMeshGrp(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo. AddManagedObject (this);
        }

        /// <summary>
        /// Sets only the four low bits; since WriteXml writes attributes only under
        /// WriteXmlOption.All, this affects at most whether IsDirty lets a dirty write through.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        protected internal   string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Read-only; CtrlMeta allows either the empty string or "blocked".
        /// </summary>
        public   string Ctrl
        {
            get
            {
                 return ctrl;
            }
        }

        public   string Descr
        {
            get
            {
                 return descr;
            }
        }

        /// <summary>
        /// Written with XmlConvert.ToString so the text matches what XmlConvert.ToUInt32 reads
        /// back.
        /// </summary>
        public   uint Id
        {
            get
            {
                return id;
            }
        }

        public   string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public   string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public   string Name
        {
            get
            {
                 return name;
            }
        }


        /// <summary>
        /// Adds to the same child list that LoadFromXml fills and that WriteXml passes to
        /// childWriteXml.
        /// </summary>
        public   void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisMeshGrp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing dirty the whole subtree, children included, is left out of a dirty
            // write.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute, writable or not, is gated on All alone; dirtyMask0 is never tested
            // per attribute in this class.
            if(option == WriteXmlOption.All){ w.WriteAttributeString("childAction", this.childAction); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("ctrl", this.ctrl); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("descr", this.descr); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("dn", this.dn); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("id", XmlConvert.ToString(this.id)); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("lcOwn", this.lcOwn); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("modTs", this.modTs); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("name", this.name); }
            // An empty rn is derived from dn by dropping everything through the last slash outside
            // square brackets, so "a/b[c/d]/e" yields "e".
            if(option == WriteXmlOption.All){ string rnVal = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn; w.WriteAttributeString("rn", rnVal); }
            if(option == WriteXmlOption.All){ w.WriteAttributeString("status", this.status); }

            // Runs for every option that gets past the dirty check, so children are written even
            // when this element carries no attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because it describes the element node
            // only.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Values skip any validation and leave dirtyMask0 unchanged.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) { 
                    case "childAction" : 
                        this.childAction = r.Value;
                        break;
                    case "ctrl" : 
                        this.ctrl = r.Value;
                        break;
                    case "descr" : 
                        this.descr = r.Value;
                        break;
                    case "dn" : 
                        this.dn = r.Value;
                        break;
                    case "id" : 
                        // A value such as "-1" or "abc" throws here and ends up in xtraProperty as
                        // "Id" while id keeps its previous value.
                        this.id = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "lcOwn" : 
                        this.lcOwn = r.Value;
                        break;
                    case "modTs" : 
                        this.modTs = r.Value;
                        break;
                    case "name" : 
                        this.name = r.Value;
                        break;
                    case "rn" : 
                        // Uses dn only if the dn attribute came earlier; otherwise the empty rn
                        // stays as read.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
                        break;
                    case "status" : 
                        this.status = r.Value;
                        break;
                    default :
                        // Names are stored with a capitalised first letter; a second attribute
                        // that maps to the same key makes Add throw and is handled by the catch.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break; 
                    }
                }
                catch(Exception ) {
                    // The indexer overwrites instead of throwing, so a failed parse or a duplicate
                    // key still keeps the raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read, so continuing would
            // consume the parent's nodes.
            if (wasEmpty)
            {
                return;
            }

            // Returns at the first end tag, which is this element's own if each child reads its
            // full subtree.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase moAci;
                // The element name alone picks the child type, and the child is listed before it
                // loads.
                moAci = ClassFactory.CreateObject(r.Name);
                child.Add(moAci);
                moAci.LoadFromXml(r, Acihandle);
              }
            }


        public override string MakeRn()
        {
            // Id 7 gives "meshgrp-7", matching the "meshgrp-{id}" template in Meta.
            return string.Format("meshgrp-{0}",id.ToString());
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" rather than a name built from fields.
            return string.Format("None");
        }


        /// <summary>
        /// Matches the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            @"access-protocol-l3",
            @"admin",
            @"fabric-protocol-l3",
            @"tenant-ext-protocol-l3",
            @"tenant-protocol-l3"
        };

        /// <summary>
        /// Read-only; the pattern allows the empty string or "blocked" once.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta =  new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(blocked){0,1}", new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta =  new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta =  new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});

        /// <summary>
        /// Marked Naming because id fills the {id} part of the relative-name template.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta =  new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { @"1-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta =  new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf"}, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta =  new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never"}, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta =  new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta =  new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta =  new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295"});
        

        /// <summary>
        /// OutputOnly, consistent with every attribute being read-only to callers and written only
        /// under WriteXmlOption.All.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisMeshGrp", "isisMeshGrp", "meshgrp-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {@"access-protocol-l3", @"admin", @"fabric-protocol-l3", @"tenant-ext-protocol-l3", @"tenant-protocol-l3"}
, new AciPropertyMeta[] {CtrlMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

    }

}
