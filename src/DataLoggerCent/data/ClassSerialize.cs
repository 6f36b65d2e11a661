/*
 * A serializable holder for data rows, a row count and a time string, with one shared instance
 * that is created on the first GetSingleton call.
 */
using System;
using System.Collections.Generic;

namespace DT_171H.data
{
    // .IMTR 文件内容
    [Serializable]
    public class ClassSerialize
    {
        private static ClassSerialize instance;

        public List<string[]> DataContent;
        public int DataNum;
        public string DataTime;

        public static ClassSerialize GetSingleton()
        {
            if (instance == null)
            {
                instance = new ClassSerialize();
            }
            return instance;
        }
    }
}
