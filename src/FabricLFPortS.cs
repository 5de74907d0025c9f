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
    /// Managed object for a leaf fabric port selector; its relative name is built from Name and
    /// Type, so both must be set before MakeRn gives a usable value.
    /// </summary>
    public class FabricLFPortS:ManagedObject {

        public static string[] AccessPrivilege = {"admin", "fabric-equipment"};


        public FabricLFPortS() : base(){
        }

        /// <summary>
        /// Links both ways: records pMo as parent and adds this object to pMo's children; a null
        /// pMo throws on the second call, after the parent has already been set.
        /// </summary>
        public FabricLFPortS(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends without checking for duplicates or null, so adding the same object twice gives
        /// two child entries.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0, so a Dirty write then emits all tracked fields, including
        /// dn, rn, status and extra properties, instead of only the ones changed through setters.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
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
        /// Description
        /// 
        /// 설명 (1) 옵션 읽기-쓰기 타입 디폴트:("") 규칙: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
         public string Descr {
            get {
                return descr;
            }
            set {
                // Validation runs before the dirty bit and field are touched, so a value that
                // fails the pattern throws and leaves both unchanged; null passes because the
                // RegularExpression check skips null values.
                Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Descr"});
                // The bit is set even when the new value equals the old one, so assigning the
                // current value still marks the field for a Dirty write.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr=value;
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
        /// 모니터링 구성 연관 (1) 옵션 읽기 전용 타입 디폴트:("") 규칙: {...}
        ///           이 개체에 대한 모니터링 정책을 구성하는 데 사용됩니다.
        /// </summary>
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Name
        /// 
        /// 이름 (0) 필수 생성 작성 가능 타입 디폴트:("") 규칙: [\-\.:_a-zA-Z0-9]{1,64}
        ///           사람이 읽을 수 있는 이름(여기서는 이 객체에 대한 ID 역할
        ///           을 합니다).
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
         public string Name {
            get {
                return name;
            }
            set {
                // The pattern needs 1 to 64 characters, so an empty string is rejected here even
                // though the field starts out null.
                Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name=value;
            }
        }

        /// <summary>
        /// 설정 소유자 키 (1) 옵션 읽기-쓰기 타입 디폴트:("") 규칙:
        ///           [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
         public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey=value;
            }
        }

        /// <summary>
        /// 설정 소유자 태그 (1) 옵션 읽기-쓰기 타입 디폴트:("") 규칙:
        ///           [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
         public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag=value;
            }
        }

        /// <summary>
        /// 범위 종류 (0) 필수 명명 작성 가능 타입 디폴트:("ALL") 규칙: (ALL|range)
        /// </summary>
        [RegularExpression("^(ALL|range)$")]
         public string Type {
            get {
                return type;
            }
            set {
                // Only the exact strings "ALL" or "range" pass; matching is case-sensitive, so
                // "all" throws.
                Validator.ValidateProperty(value,new ValidationContext(this, null, null){MemberName = "Type"});
                dirtyMask0 |= FLD_MASK0_TYPE;
                type=value;
            }
        }

        /// <summary>
        /// Uid
        /// 
        /// UID (1) 옵션 읽기 전용 타입 디폴트: ("0") 규칙: 0-4294967295
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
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
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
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
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"ALL", "range"}, new string[] {"0-4294967295"});
        /// <summary>
        /// 이 객체가 속한 클래스의 메타 정보를 반환합니다. 메타 정보의
        /// 예로 속성 데이터 유형, 대역 내 범위, 게시/구독 지원 등이
        /// 있습니다.
        /// 이 개체에 대한 메타 정보를 포함하는 인스턴스가 반환됩니다.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template "lefabports-{name}-typ-{type}" must stay in step with MakeRn; for
        /// example name "p1" with type "range" gives "lefabports-p1-typ-range".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricLFPortS", "fabricLFPortS", "lefabports-{name}-typ-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricPortBlk", "FabricRsLePortPGrp", "FabricSelectorIssues", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TypeMeta, UidMeta});

    #region ### MANAGED OBJECT PROPERTIES ###
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string type;
        private ushort uid;
        /// <summary>
        /// These bits start at 0x10 because 0x1 to 0x8 are used in WriteXml for dn, rn, status and
        /// extra properties. Together they make FLD_MASK0 = 0x1FF, so a new field needs the next
        /// free bit and an update to FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0_TYPE = 0x100u;
        private const uint FLD_MASK0 = 0x1FFu;

    #endregion

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricLFPortS", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object with nothing changed writes no element at all, so its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only fields such as childAction, lcOwn, modTs, monPolDn and uid are written
            // only in All mode and never in Dirty mode, because no setter can mark them dirty.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) {
                // When rn is empty it is taken from the last segment of dn; for example dn
                // "a/b/lefabports-x-typ-ALL" gives rn "lefabports-x-typ-ALL".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0) {
                w.WriteAttributeString("type", type);
            }
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
                // Extra attributes are written with their first letter lowered, reversing the
                // raising done when they were loaded.
                foreach(string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

            // IsEmptyElement has to be read before moving through the attributes, because once the
            // reader is on an attribute this property no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attribute order matters for rn: it can be taken from dn only if dn appeared earlier
            // in the element.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dn":
                        dn = r.Value;
                        break;

                    case "lcOwn":
                        lcOwn = r.Value;
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "monPolDn":
                        monPolDn = r.Value;
                        break;

                    case "name":
                        name = r.Value;
                        break;

                    case "ownerKey":
                        ownerKey = r.Value;
                        break;

                    case "ownerTag":
                        ownerTag = r.Value;
                        break;

                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "type":
                        type = r.Value;
                        break;

                    case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                   default:
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                }
                } catch {
                    // A value that fails to parse, such as a non-numeric uid or one over 65535,
                    // lands here and is stored as an extra property, so the typed field keeps its
                    // old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Each child element is built by name through ClassFactory and loads its own subtree;
            // the loop stops at this element's end tag.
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
            return $"lefabports-{name}-typ-{type}";
        }

        public string MakePDn() {
            return string.Format("None");
        }
        private static Dictionary<string,int> childClassIndex;
}
}
