using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
namespace Calranex.Aci {
    /// <summary>
    /// Managed object for a link-aggregation identifier. Meta marks it OutputOnly, it has no
    /// setters, and it is only filled in from XML.
    /// </summary>
    public class FabricLagId:ManagedObject {

        public static string[] AccessPrivilege = {"admin", "fabric-connectivity-l1"};


        public FabricLagId() : base(){
        }

        /// <summary>
        /// Records pMo as parent and adds this object to pMo's children; a null pMo throws after
        /// the parent has already been set.
        /// </summary>
        public FabricLagId(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Sets the 0x1 to 0x8 bits, but this WriteXml ignores the mask except through IsDirty, and
        /// in Dirty mode it still writes an empty element.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// 악세서리 번들 그룹 이름
        /// 
        /// 포트 채널 이름을 지정하는 데 사용됩니다.
        /// 명명 읽기 전용 타입 규칙:
        ///           [\-\.:_a-zA-Z0-9]{1,64}
        /// </summary>
        public string AccBndlGrp {
            get {
                return accBndlGrp;
            }
        }

        /// <summary>
        /// 자식 액션 (1) 옵션 읽기 전용 타입 디폴트:("") 규칙: {...}
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// 함수 프로파일 이름
        /// 
        /// 사람이 읽을 수 있는 이름 또는 기능적 프로필 이름을 정의합니
        /// 다.
        /// 명명 읽기 전용 타입 규칙:
        ///           [\-\.:_a-zA-Z0-9]{1,16}
        /// </summary>
        public string FuncP {
            get {
                return funcP;
            }
        }

        /// <summary>
        /// 식별자
        /// 
        /// 식별자를 정의합니다.
        /// (1) 옵션 읽기 전용 타입 디폴트: ("1") 규칙: 1-1024
        /// </summary>
        public ushort Id {
            get {
                return id;
            }
        }

        /// <summary>
        /// 소유권 여부 (1) 옵션 읽기 전용 타입 디폴트: ("defaultValue") 규칙: {defaultValue|implicit|local|policy|replica|resolveOnBehalf}
        /// </summary>
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// 마지막으로 수정된 시간 (1) 옵션 읽기 전용 타입 디폴트: ("never") 규칙: {defaultValue|never}|([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
        ///           생성, 수정 및 삭제 작업을 포함하여 개체의 수정 시간을 적어
        ///           줍니다. 이는 개체에 대한 RBAC 액세스 제어에 사용됩니다.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// 이름
        /// 
        /// 실제 이름입니다.
        /// (1) 옵션 읽기-쓰기 타입 디폴트:("") 규칙: [\-\.:_a-zA-Z0-9]{0,16}
        /// </summary>
        public string Name {
            get {
                return name;
            }
        }

        
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta AccBndlGrpMeta = new AciPropertyMeta("AccBndlGrp", "accBndlGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta FuncPMeta = new AciPropertyMeta("FuncP", "funcP", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-1024"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "lagid-{funcP}-{accBndlGrp}" matches MakeRn; for example funcP "f" with
        /// accBndlGrp "g" gives "lagid-f-g".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricLagId", "fabricLagId", "lagid-{funcP}-{accBndlGrp}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "fabric-connectivity-l1"}, new AciPropertyMeta[] {AccBndlGrpMeta, DnMeta, FuncPMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

    #region ### MANAGED OBJECT PROPERTIES ###
        private string accBndlGrp;
        private string childAction;
        private string funcP;
        private ushort id;
        private string lcOwn;
        private string modTs;
        private string name;
        private const uint FLD_MASK0 = 0xFu;

    #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricLagId", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode, so any other option gives an element
            // with no attributes that contains only its children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("accBndlGrp", accBndlGrp);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("funcP", funcP);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("name", name);
            }
            if (WriteXmlOption.All == option) {
                // An empty rn falls back to the text after the last '/' in dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

            // Captured before moving through the attributes, since once on an attribute the reader
            // no longer reports the element as empty.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "accBndlGrp":
                        accBndlGrp = r.Value;
                        break;

                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "funcP":
                        funcP = r.Value;
                        break;

                    case "id":
                        // A non-numeric id or one over 65535 throws here, and the catch stores the
                        // raw text in xtraProperty instead.
                        id = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "lcOwn":
                        lcOwn = r.Value;
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                   default:
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Children are created by element name and appended in document order; reading stops
            // at this element's end tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            return $"lagid-{funcP}-{accBndlGrp}";
        }

        public string MakePDn() {
            return string.Format("None");
        }
        private static Dictionary<string,int> childClassIndex;
}
}
