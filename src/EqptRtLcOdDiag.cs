/*
 * Models an eqptRtLcOdDiag element as four own string fields (childAction, modTs, tCl, tDn) plus
 * inherited dn, rn and status. LoadFromXml copies the attributes, sets the handle, and then walks
 * the element's content, creating each nested element through ClassFactory and loading it before
 * returning at this element's end tag. WriteXml emits the fields and children according to the
 * option. The metadata block lists the six properties with their access types and allowed values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    public class EqptRtLcOdDiag : ManagedObject
    {
        private string childAction;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Binary 1111: MarkDirty stores this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public EqptRtLcOdDiag()
        {
        }


        /// <summary>
        /// Registers with pMo right after setting it as parent. Passing null throws once
        /// AddManagedObject is reached.
        /// </summary>
        public EqptRtLcOdDiag(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            base.dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before MoveToNextAttribute, since afterwards the reader reports on attributes,
            // for which IsEmptyElement is always false. Without it, a self-closing element would
            // read into the next sibling.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(Acihandle);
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

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // Uses r.Value unless it is empty while dn is already set; only then
                            // is rn computed from dn. The regex counts [ and ], refuses a / while
                            // a bracket is open, and greedily drops the prefix up to the last
                            // eligible /. Example: p/q/r[s/t] gives r[s/t].
                            this.rn = !(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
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
                            // Unrecognised attributes are kept, under the name as returned by
                            // Utils.FirstCharUpper.
                            base.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, for instance Add meeting an existing key,
                    // the value is still stored under that key through the indexer, replacing the
                    // earlier one.
                    base.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!isEmptyElement)
            {
                // Stops at the first EndElement, which is this element's own as long as every
                // nested LoadFromXml reads through its own end tag. Nodes that are neither Element
                // nor EndElement are ignored.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        AciBase diag = ClassFactory.CreateObject(r.Name);
                        this.child.Add(diag);
                        diag.LoadFromXml(r, Acihandle);
                    }
                }
            }
        }

        /// <summary>
        /// Always returns None, since the format string contains no placeholders.
        /// </summary>
        public string MakePDn() => 
            string.Format("None", new object[0]);

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Writes under the fixed name eqptRtLcOdDiag, the same string given to Meta as the
            // second name.
            this.WriteXml(w, "eqptRtLcOdDiag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            if (!(option == WriteXmlOption.Dirty && !this.IsDirty()))
            {
                w.WriteStartElement(localName);
                // For any option other than All no attributes are written, so the element appears
                // with only its children.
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
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty but dn is not, the output carries the last dn segment
                    // computed on the spot, leaving the field untouched.
                    w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Visible only to subclasses and this assembly, while the other getters are public. None
        /// has a setter.
        /// </summary>
        protected internal string ChildAction =>
            this.childAction;

        public string ModTs =>
            this.modTs;

        public string TCl =>
            this.tCl;

        public string TDn =>
            this.tDn;

        public static string[] AccessPrivilege =
        {
            "access-equipment", "admin", "fabric-equipment"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Timestamps of the form YYYY-MM-DDThh:mm:ss, optionally followed by .fff and by +hh:mm,
        /// plus the listed values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// This class lists five tCl constants: defaultValue, unspecified and three class names.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptdiagpLcTsOd", "eqptdiagpLeTsOdLc", "eqptdiagpSpTsOdLc", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Bundles the names, rtlcOdDiag, output-only access, the same three privileges as
        /// AccessPrivilege, and the six descriptors in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtLcOdDiag", "eqptRtLcOdDiag", "rtlcOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
