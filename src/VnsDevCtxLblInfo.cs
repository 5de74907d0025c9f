/*
 * Models one label-information object whose relative name is built from devCtxLbl, and lets
 * callers set DevCtxLbl and Name. Each setter validates the value through DataAnnotations, then
 * ORs its own bit into dirtyMask0. WriteXml with the Dirty option writes only the attributes whose
 * bits are set, while All writes all of them. LoadFromXml assigns fields directly, so loaded
 * values skip validation and set no dirty bits. Attributes that are unknown or fail to parse, such
 * as a uid beyond the ushort range, land in xtraProperty and are written back by WriteXml.
 */
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

#pragma warning disable 1591

namespace Calranex.Aci
{
    public class VnsDevCtxLblInfo : ManagedObject
    {
        private string cDevDn;
        private string childAction;
        private string devCtxLbl;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// dirtyMask0 bits as WriteXml reads them: 1 dn, 2 rn, 4 status, 8 the extra attributes,
        /// 0x10 devCtxLbl, 0x20 name. FLD_MASK0 is their union, 1+2+4+8+0x10+0x20 = 0x3f, so
        /// MarkDirty makes a Dirty write include all six groups.
        /// </summary>
        private const uint FLD_MASK0_DEVCTXLBL = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0 = 0x3fu;

        public VnsDevCtxLblInfo() {
        }

        public VnsDevCtxLblInfo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 0x3f, so every attribute group tracked by a bit goes into the
        /// next Dirty write.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] {
                    "admin",
                    "nw-svc-device",
                    "nw-svc-policy"};
        #region MO property declare
        public static readonly Calranex.Aci.AciPropertyMeta CDevDnMeta = new Calranex.Aci.AciPropertyMeta("CDevDn", "cDevDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The 1 and 512 here match the StringLength(512, MinimumLength = 1) on DevCtxLbl. The
        /// Naming access type sits on the property that MakeRn puts into the rn.
        /// </summary>
        public static readonly Calranex.Aci.AciPropertyMeta DevCtxLblMeta = new Calranex.Aci.AciPropertyMeta("DevCtxLbl", "devCtxLbl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta DnMeta = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta NameMeta = new Calranex.Aci.AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta RnMeta = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta StatusMeta = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly Calranex.Aci.AciPropertyMeta UidMeta = new Calranex.Aci.AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The third argument, DevCtxLblInfo-{devCtxLbl}, has the same form MakeRn builds. The
        /// empty array lists no child names, and the last array gathers all nine property metas.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("VnsDevCtxLblInfo", "vnsDevCtxLblInfo", "DevCtxLblInfo-{devCtxLbl}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new[] {"admin", "nw-svc-device", "nw-svc-policy"}, new[] {CDevDnMeta, DevCtxLblMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
        #endregion

        #region Property readers
		public string CDevDn { get { return this.cDevDn; } }

		protected internal string ChildAction { get { return this.childAction; } }

		[System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength = 1)]
		public string DevCtxLbl
		{
			get
			{
				return this.devCtxLbl;
			}

			set
			{
				// ValidateProperty checks the StringLength attribute and throws
				// ValidationException before the bit or the field changes. An empty string (length
				// 0, below the minimum 1) or one of 513 characters therefore leaves the object
				// untouched. Null passes, since StringLength accepts null.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "DevCtxLbl"});
				this.dirtyMask0 |= FLD_MASK0_DEVCTXLBL;
				this.devCtxLbl = value;
			}
		}

		public string LcOwn { get { return this.lcOwn; } }

		public string ModTs { get { return this.modTs; } }

		[System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string Name
		{
			get
			{
				return this.name;
			}

			set
			{
				// The RegularExpression attribute anchors the NameMeta pattern with ^ and $, so
				// the whole value must match: a:b_1 passes, while a b fails on the space. Null and
				// empty pass, because that attribute does not check them.
				System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name"});
				this.dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}

		public ushort Uid { get { return this.uid; } }

        #endregion

        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsDevCtxLblInfo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cDevDn", this.cDevDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For any option but Dirty this test passes outright; under Dirty the attribute is
            // written only if its bit is set. After setting DevCtxLbl alone only 0x10 is set. A
            // Dirty write, once IsDirty lets it through, then emits devCtxLbl but not dn, rn, name
            // or status.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DEVCTXLBL) != 0)
            {
                w.WriteAttributeString("devCtxLbl", this.devCtxLbl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // The typed uid is skipped when xtraProperty holds a Uid entry, which loading creates
            // when the text could not be parsed. The extras loop below then writes that text as
            // uid, so the attribute appears once rather than twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Extra attributes go out with the first letter lowered again, undoing the
            // upper-casing done on load, so key FooBar becomes fooBar. Under Dirty they are
            // written only when bit 8 is set, which within this class only MarkDirty does.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8u) != 0)
            {
                foreach(string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "cDevDn":
                            this.cDevDn = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "devCtxLbl":
                            this.devCtxLbl = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a number or lies
                            // outside 0 to 65535. For uid 70000 the catch stores Uid = 70000 in
                            // xtraProperty, the field keeps its earlier value, and WriteXml later
                            // writes the kept text.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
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
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                object obj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)obj);
                ((AciBase)obj).LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from devCtxLbl: ctx1 gives DevCtxLblInfo-ctx1, and a null devCtxLbl
        /// formats as empty, giving DevCtxLblInfo- with nothing after the hyphen.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("DevCtxLblInfo-{0}", this.devCtxLbl);
        }

		public string MakePDn()
		{
            return string.Format("None");
        }
    }
}
#pragma warning restore 1591
