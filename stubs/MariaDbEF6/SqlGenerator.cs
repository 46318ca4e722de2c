// Stand-in for an Entity Framework 6 provider for MariaDB, which no registry here serves:
// writes MariaDB SQL for the query, insert, update and delete command trees that the program's
// LINQ queries and SaveChanges produce.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace MariaDbEF6
{
    internal class SqlGenerator
    {
        /// <summary>
        /// How a bound variable's members are reached: the columns of a table or derived table
        /// (nested members flattened as "member_column"), or the members of a join row.
        /// </summary>
        private class Symbol
        {
            public string Alias;
            public string Prefix = "";
            public Dictionary<string, Symbol> Members;

            public object Member(EdmMember member)
            {
                if (Members != null)
                {
                    return Members[member.Name];
                }
                if (member.TypeUsage.EdmType is PrimitiveType)
                {
                    return (Alias == null ? "" : Quote(Alias) + ".") + Quote(Prefix + member.Name);
                }
                return new Symbol { Alias = Alias, Prefix = Prefix + member.Name + "_" };
            }
        }

        /// <summary>
        /// One SELECT statement under construction; Element says how its current row is reached
        /// before a projection is applied.
        /// </summary>
        private class Select
        {
            public string From;
            public List<string> Where = new List<string>();
            public string Columns;
            public string GroupBy;
            public string OrderBy;
            public string Limit;
            public bool Distinct;
            public Symbol Element;
            public TypeUsage ElementType;

            public bool IsPlain
            {
                get { return Where.Count == 0 && Columns == null && GroupBy == null && OrderBy == null && Limit == null && !Distinct; }
            }
        }

        private readonly MySqlCommand command;
        private readonly Dictionary<string, Symbol> scope = new Dictionary<string, Symbol>();
        private bool constantsAsParameters;

        public SqlGenerator(MySqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree)
            {
                return Render(Translate(((DbQueryCommandTree)tree).Query, "Top"));
            }
            constantsAsParameters = true;
            if (tree is DbInsertCommandTree)
            {
                return Insert((DbInsertCommandTree)tree);
            }
            if (tree is DbUpdateCommandTree)
            {
                return Update((DbUpdateCommandTree)tree);
            }
            if (tree is DbDeleteCommandTree)
            {
                var delete = (DbDeleteCommandTree)tree;
                return "DELETE FROM " + Target(delete.Target) + " WHERE " + Expr(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        // ---------- insert, update, delete ----------

        private string Target(DbExpressionBinding target)
        {
            scope[target.VariableName] = new Symbol();
            return Table(((DbScanExpression)target.Expression).Target);
        }

        private string Insert(DbInsertCommandTree tree)
        {
            string table = Target(tree.Target);
            var columns = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name));
            var values = tree.SetClauses.Cast<DbSetClause>().Select(c => Expr(c.Value));
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
            if (tree.Returning != null)
            {
                // The store-generated key is the identity value just inserted.
                var set = ((DbScanExpression)tree.Target.Expression).Target;
                scope[tree.Target.VariableName] = new Symbol { Alias = "t" };
                sql += "; SELECT " + Projection(tree.Returning) + " FROM " + table + " AS `t` WHERE "
                    + string.Join(" AND ", set.ElementType.KeyMembers.Select(k => "`t`." + Quote(k.Name) + " = LAST_INSERT_ID()"));
            }
            return sql;
        }

        private string Update(DbUpdateCommandTree tree)
        {
            string table = Target(tree.Target);
            var sets = tree.SetClauses.Cast<DbSetClause>().Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + Expr(c.Value));
            return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + Expr(tree.Predicate);
        }

        // ---------- relational expressions ----------

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        private static string Table(EntitySetBase set)
        {
            var entitySet = set as EntitySet;
            return Quote(entitySet != null && entitySet.Table != null ? entitySet.Table : set.Name);
        }

        private static TypeUsage ElementOf(DbExpression e)
        {
            return ((CollectionType)e.ResultType.EdmType).TypeUsage;
        }

        /// <summary>
        /// Puts a finished statement inside a new one as a derived table.
        /// </summary>
        private Select Wrap(Select inner, string alias)
        {
            return new Select
            {
                From = "(" + Render(inner) + ") AS " + Quote(alias),
                Element = new Symbol { Alias = alias },
                ElementType = inner.ElementType
            };
        }

        private Select Input(DbExpressionBinding binding, Func<Select, bool> mustWrap)
        {
            var select = Translate(binding.Expression, binding.VariableName);
            if (mustWrap(select))
            {
                select = Wrap(select, binding.VariableName);
            }
            scope[binding.VariableName] = select.Element;
            return select;
        }

        private Select Translate(DbExpression e, string alias)
        {
            var select = TranslateRelational(e, alias);
            select.ElementType = ElementOf(e);
            return select;
        }

        private Select TranslateRelational(DbExpression e, string alias)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Select { From = Table(((DbScanExpression)e).Target) + " AS " + Quote(alias), Element = new Symbol { Alias = alias } };

                case DbExpressionKind.Filter:
                {
                    var filter = (DbFilterExpression)e;
                    var select = Input(filter.Input, s => s.Columns != null || s.GroupBy != null || s.Limit != null || s.Distinct);
                    select.Where.Add(Expr(filter.Predicate));
                    return select;
                }

                case DbExpressionKind.Project:
                {
                    var project = (DbProjectExpression)e;
                    var select = Input(project.Input, s => s.Columns != null || s.GroupBy != null || s.Distinct);
                    select.Columns = Projection(project.Projection);
                    return select;
                }

                case DbExpressionKind.Sort:
                {
                    var sort = (DbSortExpression)e;
                    var select = Input(sort.Input, s => s.Columns != null || s.GroupBy != null || s.Limit != null || s.Distinct);
                    select.OrderBy = string.Join(", ", sort.SortOrder.Select(k => Expr(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
                    return select;
                }

                case DbExpressionKind.Limit:
                {
                    var limit = (DbLimitExpression)e;
                    var select = Translate(limit.Argument, alias);
                    if (select.Limit != null)
                    {
                        select = Wrap(select, alias);
                    }
                    select.Limit = Expr(limit.Limit);
                    return select;
                }

                case DbExpressionKind.Distinct:
                {
                    var select = Translate(((DbDistinctExpression)e).Argument, alias);
                    if (select.Limit != null || select.Distinct)
                    {
                        select = Wrap(select, alias);
                    }
                    select.Distinct = true;
                    return select;
                }

                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.CrossJoin:
                    return Join(e);

                case DbExpressionKind.GroupBy:
                {
                    var group = (DbGroupByExpression)e;
                    var select = Translate(group.Input.Expression, group.Input.VariableName);
                    if (!select.IsPlain)
                    {
                        select = Wrap(select, group.Input.VariableName);
                    }
                    scope[group.Input.VariableName] = select.Element;
                    scope[group.Input.GroupVariableName] = select.Element;
                    var names = ((RowType)ElementOf(e).EdmType).Properties;
                    var columns = new List<string>();
                    var keys = group.Keys.Select(Expr).ToList();
                    for (int i = 0; i < keys.Count; i++)
                    {
                        columns.Add(keys[i] + " AS " + Quote(names[i].Name));
                    }
                    for (int i = 0; i < group.Aggregates.Count; i++)
                    {
                        columns.Add(Aggregate((DbFunctionAggregate)group.Aggregates[i]) + " AS " + Quote(names[keys.Count + i].Name));
                    }
                    select.Columns = string.Join(", ", columns);
                    if (keys.Count > 0)
                    {
                        select.GroupBy = string.Join(", ", keys);
                    }
                    return select;
                }

                case DbExpressionKind.NewInstance:
                {
                    // A collection written out in the query, such as the one row that a
                    // top-level Any() or Count() is projected from.
                    var rows = ((DbNewInstanceExpression)e).Arguments.Select(r => "SELECT " + (r is DbNewInstanceExpression ? Projection(r) : Expr(r) + " AS `X`"));
                    return new Select { From = "(" + string.Join(" UNION ALL ", rows) + ") AS " + Quote(alias), Element = new Symbol { Alias = alias } };
                }
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private Select Join(DbExpression e)
        {
            IList<DbExpressionBinding> inputs;
            DbExpression condition = null;
            if (e is DbCrossJoinExpression)
            {
                inputs = ((DbCrossJoinExpression)e).Inputs;
            }
            else
            {
                var join = (DbJoinExpression)e;
                inputs = new[] { join.Left, join.Right };
                condition = join.JoinCondition;
            }
            var element = new Symbol { Members = new Dictionary<string, Symbol>() };
            string from = null;
            foreach (var input in inputs)
            {
                // A side joins in place when it is a table or another join; anything else is a
                // derived table, so its own filter stays on its side of an outer join.
                var side = Input(input, s => !s.IsPlain);
                element.Members[input.VariableName] = side.Element;
                string sideFrom = side.Element.Members != null ? "(" + side.From + ")" : side.From;
                if (from == null)
                {
                    from = sideFrom;
                }
                else
                {
                    string kind = e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : e.ExpressionKind == DbExpressionKind.CrossJoin ? " CROSS JOIN " : " INNER JOIN ";
                    from += kind + sideFrom;
                }
            }
            if (condition != null)
            {
                from += " ON " + Expr(condition);
            }
            return new Select { From = from, Element = element };
        }

        /// <summary>
        /// The column list of a projection: a row's members by name, anything else by its leaf
        /// columns.
        /// </summary>
        private string Projection(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
            {
                return string.Join(", ", Columns(Resolve(projection), projection.ResultType, ""));
            }
            var members = ((RowType)row.ResultType.EdmType).Properties;
            var columns = new List<string>();
            for (int i = 0; i < members.Count; i++)
            {
                if (members[i].TypeUsage.EdmType is PrimitiveType)
                {
                    columns.Add(Expr(row.Arguments[i]) + " AS " + Quote(members[i].Name));
                }
                else
                {
                    columns.AddRange(Columns(Resolve(row.Arguments[i]), members[i].TypeUsage, members[i].Name + "_"));
                }
            }
            return string.Join(", ", columns);
        }

        private IEnumerable<string> Columns(object reached, TypeUsage type, string prefix)
        {
            if (reached is string)
            {
                yield return (string)reached + " AS " + Quote(prefix.TrimEnd('_'));
                yield break;
            }
            var symbol = (Symbol)reached;
            foreach (EdmMember member in ((StructuralType)type.EdmType).Members)
            {
                if (member is NavigationProperty)
                {
                    continue;
                }
                object inner = symbol.Member(member);
                if (inner is string)
                {
                    yield return (string)inner + " AS " + Quote(prefix + member.Name);
                }
                else
                {
                    foreach (var column in Columns(inner, member.TypeUsage, prefix + member.Name + "_"))
                    {
                        yield return column;
                    }
                }
            }
        }

        private string Render(Select select)
        {
            string sql = "SELECT " + (select.Distinct ? "DISTINCT " : "")
                + (select.Columns ?? string.Join(", ", Columns(select.Element, select.ElementType, "")))
                + " FROM " + select.From;
            if (select.Where.Count > 0)
            {
                sql += " WHERE " + string.Join(" AND ", select.Where);
            }
            if (select.GroupBy != null)
            {
                sql += " GROUP BY " + select.GroupBy;
            }
            if (select.OrderBy != null)
            {
                sql += " ORDER BY " + select.OrderBy;
            }
            if (select.Limit != null)
            {
                sql += " LIMIT " + select.Limit;
            }
            return sql;
        }

        private string Aggregate(DbFunctionAggregate aggregate)
        {
            string name = aggregate.Function.Name.ToUpperInvariant();
            if (name == "BIGCOUNT")
            {
                name = "COUNT";
            }
            return name + "(" + (aggregate.Distinct ? "DISTINCT " : "") + Expr(aggregate.Arguments[0]) + ")";
        }

        // ---------- scalar expressions ----------

        /// <summary>
        /// A variable or member: SQL text for a column, or the Symbol of a structured value.
        /// </summary>
        private object Resolve(DbExpression e)
        {
            if (e is DbVariableReferenceExpression)
            {
                return scope[((DbVariableReferenceExpression)e).VariableName];
            }
            if (e is DbPropertyExpression)
            {
                var property = (DbPropertyExpression)e;
                return ((Symbol)Resolve(property.Instance)).Member(property.Property);
            }
            return Expr(e);
        }

        private string Expr(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    object reached = Resolve(e);
                    if (reached is string)
                    {
                        return (string)reached;
                    }
                    // A whole row stands for its first column, as in a null test of an outer
                    // join's side.
                    return Columns(reached, e.ResultType, "").First().Split(new[] { " AS " }, StringSplitOptions.None)[0];
                case DbExpressionKind.Constant:
                    return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Equals: return Binary(e, "=");
                case DbExpressionKind.NotEquals: return Binary(e, "<>");
                case DbExpressionKind.LessThan: return Binary(e, "<");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, "<=");
                case DbExpressionKind.GreaterThan: return Binary(e, ">");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, ">=");
                case DbExpressionKind.And: return Binary(e, "AND");
                case DbExpressionKind.Or: return Binary(e, "OR");
                case DbExpressionKind.Plus: return Arithmetic(e, "+");
                case DbExpressionKind.Minus: return Arithmetic(e, "-");
                case DbExpressionKind.Multiply: return Arithmetic(e, "*");
                case DbExpressionKind.Divide: return Arithmetic(e, "/");
                case DbExpressionKind.Modulo: return Arithmetic(e, "%");
                case DbExpressionKind.UnaryMinus:
                    return "(-" + Expr(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.Not:
                    return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Expr(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Like:
                {
                    var like = (DbLikeExpression)e;
                    return "(" + Expr(like.Argument) + " LIKE " + Expr(like.Pattern)
                        + (like.Escape is DbNullExpression ? "" : " ESCAPE " + Expr(like.Escape)) + ")";
                }
                case DbExpressionKind.In:
                {
                    var inExpr = (DbInExpression)e;
                    return "(" + Expr(inExpr.Item) + " IN (" + string.Join(", ", inExpr.List.Select(Expr)) + "))";
                }
                case DbExpressionKind.Case:
                {
                    var caseExpr = (DbCaseExpression)e;
                    string sql = "(CASE";
                    for (int i = 0; i < caseExpr.When.Count; i++)
                    {
                        sql += " WHEN " + Expr(caseExpr.When[i]) + " THEN " + Expr(caseExpr.Then[i]);
                    }
                    return sql + " ELSE " + Expr(caseExpr.Else) + " END)";
                }
                case DbExpressionKind.Cast:
                    return Cast(Expr(((DbCastExpression)e).Argument), e.ResultType);
                case DbExpressionKind.Function:
                    return Function((DbFunctionExpression)e);
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Render(Translate(((DbIsEmptyExpression)e).Argument, "Empty")) + "))";
                case DbExpressionKind.Element:
                    return "(" + Render(Translate(((DbElementExpression)e).Argument, "Element")) + ")";
            }
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Expr(binary.Left) + " " + op + " " + Expr(binary.Right) + ")";
        }

        private string Arithmetic(DbExpression e, string op)
        {
            var arguments = ((DbArithmeticExpression)e).Arguments;
            return "(" + Expr(arguments[0]) + " " + op + " " + Expr(arguments[1]) + ")";
        }

        private string Constant(DbConstantExpression constant)
        {
            object value = constant.Value;
            if (constantsAsParameters)
            {
                var parameter = new MySqlParameter("@p" + command.Parameters.Count, MariaDbProviderServices.DbTypeOf(constant.ResultType));
                parameter.Value = value;
                command.Parameters.Add(parameter);
                return parameter.ParameterName;
            }
            if (value is string)
            {
                return "'" + ((string)value).Replace("\\", "\\\\").Replace("'", "''") + "'";
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is DateTime)
            {
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string Cast(string sql, TypeUsage type)
        {
            string target;
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String: target = "CHAR"; break;
                case PrimitiveTypeKind.Decimal: target = "DECIMAL(65, 30)"; break;
                case PrimitiveTypeKind.Double:
                case PrimitiveTypeKind.Single: target = "DOUBLE"; break;
                case PrimitiveTypeKind.DateTime: target = "DATETIME"; break;
                case PrimitiveTypeKind.Time: target = "TIME"; break;
                case PrimitiveTypeKind.Byte: target = "UNSIGNED"; break;
                default: target = "SIGNED"; break;
            }
            return "CAST(" + sql + " AS " + target + ")";
        }

        /// <summary>
        /// The canonical functions that the program's queries use.
        /// </summary>
        private string Function(DbFunctionExpression function)
        {
            var args = function.Arguments.Select(Expr).ToList();
            switch (function.Function.Name)
            {
                case "ToUpper": return "UPPER(" + args[0] + ")";
                case "ToLower": return "LOWER(" + args[0] + ")";
                case "Trim": return "TRIM(" + args[0] + ")";
                case "Length": return "CHAR_LENGTH(" + args[0] + ")";
                case "Contains": return "(LOCATE(" + args[1] + ", " + args[0] + ") > 0)";
                case "StartsWith": return "(LOCATE(" + args[1] + ", " + args[0] + ") = 1)";
                case "EndsWith": return "(RIGHT(" + args[0] + ", CHAR_LENGTH(" + args[1] + ")) = " + args[1] + ")";
                case "IndexOf": return "LOCATE(" + args[0] + ", " + args[1] + ")";
                case "Concat": return "CONCAT(" + args[0] + ", " + args[1] + ")";
            }
            throw new NotSupportedException(function.Function.FullName);
        }
    }
}
