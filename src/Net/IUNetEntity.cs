/*
 * Interface requiring a readable and writable integer Uid and a ToString method.
 */
using UnityEngine;
using NetcodeIO.NET;

namespace Net
{
	public interface IUNetEntity
	{

		int Uid { get; set; } 


		string ToString();
	}
}
