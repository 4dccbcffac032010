namespace Common
{
    /// <summary>
    /// An ID and its name, e.g. an enum value and its display text (ConstantEnumList.LabelLists.cs).
    /// </summary>
    public class IdNamePair<TKey, TValue>
    {
        public TKey ID { get; private set; }
        public TValue Name { get; private set; }

        public IdNamePair(TKey id, TValue name)
        {
            ID = id;
            Name = name;
        }
    }
}
