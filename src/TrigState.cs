/*
 * Models a read-only trigger state record that round-trips through XML. LoadFromXml fills its
 * fields and child list from reader attributes and nested elements, and WriteXml emits them back
 * under a "trigState" element followed by its children. Attributes outside the fixed set go into
 * the inherited xtraProperty store. None of its own fields has a setter, so values arrive only
 * through loading. Static AciPropertyMeta entries describe each attribute, and Meta bundles them
 * for the class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class TrigState : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;

        // bitmask for dirty fields
        private const UInt32 FLD_MASK0 = (UInt32)15u;

        // Access privileges for this class 
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Assigns rather than ORs, so any earlier partial mask is replaced by all four bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public TrigState()
        {
        }

        /// <summary>
        /// Sets the parent link first, then asks pMo to add this object to its own collection; pMo
        /// is dereferenced, so it must not be null.
        /// </summary>
        public TrigState(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Properties
        protected internal string ChildAction { 
            get { return this.childAction; }
        }
        public string LcOwn { 
            get { return this.lcOwn; }
        }
        public string ModTs { 
            get { return this.modTs; }
        }
        #endregion //Properties

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "trigState", option);
        }
        
        /// <summary>
        /// With Dirty, a clean object writes nothing, children included; a dirty one writes a bare
        /// element around its children, because every own attribute here is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", this.modTs);
            // When rn is empty but dn is set, the balanced-bracket regex strips everything up to
            // the last slash outside square brackets. For example, "a/b-[c/d]" gives "b-[c/d]",
            // because the later slash sits at depth one. A dn with no such slash does not match
            // and is written unchanged.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", this.status);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before MoveToNextAttribute moves onto attribute nodes, where
            // it no longer describes the element; a self-closing element returns right after its
            // attributes.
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
                            // Deriving rn from dn here only works if the dn attribute came earlier
                            // in the element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        default:
                            // If anything in the switch throws, the catch stores the raw value
                            // through the indexer instead of Add.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) 
                return;
            // Children are read until the first end element at this level, which relies on each
            // child's LoadFromXml leaving the reader on its own end tag, as this method does; text
            // and other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                if (r.NodeType != XmlNodeType.Element) 
                    continue;   
                // Each child type is picked by ClassFactory from the element name and receives the
                // same handle.
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region MakePdnMethods

        /// <summary>
        /// Returns the fixed text "trigcont"; with no arguments, string.Format returns the text as
        /// given.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("trigcont");
        }

        #endregion

        #region AciMeta

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31 and 24-hour time, with an
        /// optional three-digit fraction and +hh:mm offset; it has no ^ or $ anchors.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted; for example,
        /// "created,modified" matches as one repeated group plus a final word.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Ties the class to the "trigState" element name that WriteXml uses and lists the five
        /// property metas. OutputOnly agrees with the class exposing no public setters.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("TrigState", "trigState", "state", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CallhomeInvTrig", "ConfigExportJobTrig", "ConfigImportJobTrig", "DbgexpTechSupTrig", "MaintMaintTrig" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        #endregion //AciMeta
    }
}
