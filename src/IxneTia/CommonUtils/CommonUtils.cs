/*
 * Holds static regex checks on strings, plus instance helpers on the singleton for enum parsing,
 * recursive tag and layer assignment, and file paths under persistentDataPath. GetSavePath and
 * MeshToFile each create the parent directory before the path is returned or written.
 */
using UnityEngine;
using System.IO;

using System;
using System.Text.RegularExpressions;

namespace IxneTia.CommonUtils
{
	public class CommonUtils : SingletonX<CommonUtils>
	{
		public static bool IsNumeric(string value)
		{
			// Every part of the pattern is optional, so an empty string, "+" or "." also match.
			// "-1.5" and "3." pass, while "1e5" fails.
			return Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$");
		}

		public static bool IsInt(string value)
		{
			return Regex.IsMatch(value, @"^[+-]?\d*$");
		}

		public static bool IsUnsign(string value)
		{
			return Regex.IsMatch(value, @"^\d*[.]?\d*$");
		}

		public static bool isTel(string strInput)
		{
			// The pattern is not anchored, so a match anywhere counts: "x010-12345678y" passes
			// because it contains 010-12345678.
			return Regex.IsMatch(strInput, @"\d{3}-\d{8}|\d{4}-\d{7}");
		}

		public T ToEnum<T>(string str)
		{
			// Enum.Parse is case-sensitive by default and throws when str names no member of T.
			return (T)Enum.Parse(typeof(T), str);
		}

		public void SetLayerAndTag(string tag, int layer, GameObject parent)
		{
			var trans = parent.transform;
			trans.tag = tag;
			trans.gameObject.layer = layer;
			// Recursion is depth-first, so every descendant gets the same tag and layer. Unity
			// throws if the tag is not defined in the project.
			for (int i = 0; i < trans.childCount; i++)
			{
				SetLayerAndTag(tag, layer, trans.GetChild(i).gameObject);
			}
		}

		public void CreateDir(string path)
		{
			string dir_path = System.IO.Path.GetDirectoryName(path); //根据路径path创建文件夹；

			//CreateText 创建文件时，是不能创建目录的，所以必须先创建目录；
			if (!System.IO.Directory.Exists(dir_path)) //检测文件夹是否存在；
			{
				System.IO.Directory.CreateDirectory(dir_path); //创建文件夹；
			}
		}

		public string GetSavePath(string file)
		{
			// For file "a/b.txt" this gives persistentDataPath/tmp/a/b.txt, and CreateDir makes
			// tmp/a first.
			string path = Application.persistentDataPath + "/tmp/" + file;
			CreateDir(path);
			return path;
		}

		public bool FileExists(string path)
		{
			return System.IO.File.Exists(path);
		}

		public void MeshToFile(string filename, string meshData)
		{
			string dir_path = System.IO.Path.GetDirectoryName(filename); //根据路径path创建文件夹；

			//CreateText 创建文件时，是不能创建目录的，所以必须先创建目录；
			if (!System.IO.Directory.Exists(dir_path)) //检测文件夹是否存在；
			{
				System.IO.Directory.CreateDirectory(dir_path); //创建文件夹；
			}

			using (StreamWriter sw = new StreamWriter(filename))
			{
				sw.Write(meshData);
			}
		}

		public override void Dispose()
		{
		}
	}
}
