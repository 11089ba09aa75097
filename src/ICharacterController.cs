/*
 * A level controller that creates characters and looks them up by id. netId and userSettings are
 * optional and default to -1 and null.
 */
using System.Collections.Generic;
using AlleZo;

public interface ICharacterController : IController
{
    List<BaseCharacter> Characters { get; }

    BaseCharacter GetCharacter(int id);
    BaseCharacter CreateCharacter(int id, bool player, Cell cell, int netId = -1, UserSettings userSettings = null);
    BaseCharacter CreateChief(Cell cell);
}
