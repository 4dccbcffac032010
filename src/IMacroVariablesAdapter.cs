using System;
using System.Collections.Generic;
using Common;

namespace Common
{
    /// <summary>
    /// IMacroVariablesAdapter.
    /// </summary>
    public interface IMacroVariablesAdapter
    {
        // 宏变量， 如 $(Date), $(Time), $(DateTime)， 这些宏变量被用于对报告文件名字进行扩展.
        IEnumerable<string> Keys { get; }

        /// <summary>
        /// Characters that may not appear in rendered file names; macro values containing them need
        /// replacing before use in a file name.
        /// </summary>
        char[] InvalidNameChars { get; }

        /// <summary>
        /// 获取特定 MacroVariable 对象的 Value.
        /// </summary>
        /// <param name="key">$(Date) Or Name="Date".</param>
        /// <returns>MacroVariable 对象的 Value.</returns>
        object Get(string key);

        /// <summary>
        /// 渲染文本变量.
        /// </summary>
        /// <param name="textWithMacroVariables"></param>
        /// <returns></returns>
        string Render(string textWithMacroVariables);

        /// <summary>
        /// Returns false when the variable cannot be added, for example when the name is already
        /// taken.
        /// </summary>
        bool AddCustomMacroVariable(string name, string value);

        /// <summary>
        /// Returns false if no custom variable has that name.
        /// </summary>
        bool RemoveCustomMacroVariable(string name);

        /// <summary>
        /// Returns false when oldName is missing or newName is already in use.
        /// </summary>
        bool RenameCustomMacroVariable(string oldName, string newName);
    }
}
