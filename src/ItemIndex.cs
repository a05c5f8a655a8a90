/*
 * Value pair locating a board cell by row and column.
 */
using System;
using UnityEngine;

[Serializable]
public struct ItemIndex {
	public int row;
	public int col;

	public ItemIndex(int r, int c){
		this.row = r;
		this.col = c;
	}
}
