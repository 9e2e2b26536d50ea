using System;


namespace CYRANIA.Shared
{
    /// <summary>
    /// Used to serialize the data object.
    /// </summary>
    [Serializable]
        internal class CopyDataObjectData
    {
        /// <summary>
        /// The data object to be marshalled.
        /// </summary>
        public object			Data;

        /// <summary>
        /// The time the message was sent.
        /// </summary>
        public DateTime			Sent;

        /// <summary>
        /// The communication channel.
        /// </summary>
        public string			Channel;

        /// <summary>
        /// Creates and initializes a new instance of <c>CopyDataObjectData</c>.
        /// </summary>
        /// <param name="data">The data object to be marshalled.</param>
        /// <param name="channel">The communication channel.</param>
        public CopyDataObjectData(object data, string channel)
        {
            // Save Data and time sent
            Data            = data;
            // A null data throws NullReferenceException here. Only the top-level type is checked;
            // objects it references are found to be unserializable only when the graph is
            // serialized.
            if (!Data.GetType().IsSerializable)
                throw new ArgumentException("Data object must be serializable.", "data");
            Channel            = channel;
            // Sent holds local time, not UTC.
            Sent            = DateTime.Now;
        }
    }


}
