/*
 * Holds a configJobCont object that has no property setters. LoadFromXml fills its fields from an
 * element's attributes and child elements, and WriteXml writes them back as a configJobCont
 * element. Its dirty mask reaches only the four inherited bits, and every attribute is written
 * only under the All option, so Dirty output carries the element and its children alone. The
 * relative name wraps pDn in brackets, and the rn fallback regex passes over slashes inside
 * brackets, so that name stays whole. Unrecognised attributes are kept in xtraProperty, which this
 * class's WriteXml does not write.
 */
using System;
using System.Xml;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class ConfigJobCont : ManagedObject
    {
        public static string[] AccessPrivilege = { "admin" };

        #region Properties

        /// <summary>
        /// Every field is set only by LoadFromXml, except pDn, which the two-argument constructor
        /// can also set.
        /// </summary>
        private string childAction;
        private string lastJobName;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string pDn;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastJobNameMeta = new AciPropertyMeta("LastJobName", "lastJobName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// PDn, not Name, carries the Naming access type here, matching the jobs-{[PDn]} pattern in
        /// Meta and the value MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta PDnMeta = new AciPropertyMeta("PDn", "pDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// (1 &lt;&lt; 4) - 1 = 0xF covers only bits 0 to 3; no property here has a bit of its own.
        /// </summary>
        private const UInt32 FLD_MASK0 = (1u << 4) - 1;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LastJobName
        {
            get
            {
                return this.lastJobName;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// MakeRn reads this field; a null pDn yields "jobs-[]".
        /// </summary>
        public string PDn
        {
            get
            {
                return this.pDn;
            }
        }
        #endregion

        #region Constructors and Destructors
        public ConfigJobCont()
        {
            
        }

        public ConfigJobCont(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links the objects as the one-argument constructor does, then sets pDn, the value MakeRn
        /// needs.
        /// </summary>
        public ConfigJobCont(ManagedObject pMo, string pDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.pDn = pDn;
        }
        #endregion

        #region Public Mo Specific methods
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Public methods
        public override void MarkDirty()
        {
            // Sets bits 0 to 3; WriteXml in this class tests no bit itself, so only the IsDirty
            // check at its start is affected.
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configJobCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing under Dirty; a dirty one writes an element with no
            // attributes, because each attribute below needs option All, followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
                w.WriteAttributeString("lastJobName", this.lastJobName);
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
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pDn", this.pDn);
            }
            // Example: dn "uni/backupst/jobs-[uni/tn-a/x]" with no rn gives "jobs-[uni/tn-a/x]".
            if (option == WriteXmlOption.All)
            {
                // A missing rn falls back to the last segment of dn, keeping a bracketed pDn whole
                // even when it holds slashes.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written with the same option before the element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes come in document order, so an empty rn can fall back on dn only if dn
            // appeared earlier.
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lastJobName": this.lastJobName = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "pDn": this.pDn = r.Value; break;
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // Any other attribute name is stored with its first character raised.
                        default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Through the indexer, so an existing key is overwritten instead of failing
                    // again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child nodes, so loading ends here.
            if(isEmpty) return;
            while (r.Read())
            {
                // Child loads consume their own end tags, so this end tag belongs to the
                // container.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each child element is built by name through ClassFactory, added to child, then
                // loaded from the same reader.
                AciBase di = ClassFactory.CreateObject(r.Name);
                this.child.Add(di);
                di.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region MO Information
        public static readonly AciMoMeta Meta = new AciMoMeta("ConfigJobCont", "configJobCont", "jobs-{[PDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"ConfigJob", "FaultCounts", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[] {DnMeta, LastJobNameMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PDnMeta, RnMeta, StatusMeta});
        public override string MakeRn()
        {
            // pDn "uni/tn-a" gives "jobs-[uni/tn-a]"; the brackets keep the rn regex from treating
            // that slash as a separator.
            return string.Format("jobs-[{0}]", pDn);
        }

        public string MakePDn()
        {
            // A fixed parent path that depends on no field.
            return string.Format("uni/backupst");
        }
        #endregion
    }
}
