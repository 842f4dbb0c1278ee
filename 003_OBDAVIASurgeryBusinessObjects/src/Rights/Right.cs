using Newtonsoft.Json;

namespace OBDAVIA.Surgery.BusinessObjects.Rights
{
    /// <summary>
    /// Uprawnienie użytkownika do jednej części programu. Zapisywane (JSON) w parametrach
    /// użytkownika; opis uprawnienia (RightMeta) wynika z RightEnum i nie jest zapisywany.
    /// </summary>
    public class Right
    {
        public Right()
        {
        }

        public Right(RightsEnum rightEnum, bool visible, bool editable, bool insertable, bool deletable)
        {
            RightEnum = rightEnum;
            Visible = visible;
            // Operacje, których część programu nie ma, zostają wyłączone.
            Editable = editable && RightMeta.CanEdit;
            Insertable = insertable && RightMeta.CanInsert;
            Deletable = deletable && RightMeta.CanDelete;
        }

        public RightsEnum RightEnum { get; set; }

        public bool Visible { get; set; }

        public bool Editable { get; set; }

        public bool Insertable { get; set; }

        public bool Deletable { get; set; }

        [JsonIgnore]
        public RightMeta RightMeta
        {
            get { return RightMeta.Get(RightEnum); }
        }
    }
}
