namespace Common
{
    /// <summary>
    /// An ID and its name, e.g. an enum value and its display text (ConstantEnumList.2.cs).
    /// </summary>
    public class j<TKey, TValue>
    {
        public TKey ID { get; private set; }
        public TValue Name { get; private set; }

        public j(TKey id, TValue name)
        {
            ID = id;
            Name = name;
        }
    }
}
