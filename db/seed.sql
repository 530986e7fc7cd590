-- financeiro2: the demo company, its user and the rows the screens need to open.
SET datestyle TO 'ISO, DMY';

INSERT INTO diversos (record_id, nome, cgc_cic) VALUES (1, 'EMPRESA DEMONSTRACAO LTDA', '11222333000181');

INSERT INTO usuarios (empresa_id, login, tipo_usuario) VALUES (1, 'ADMIN', 2);

INSERT INTO menus_itens (empresa_id, usuario, programa, descricao, tipo) VALUES
    (1, 'ADMIN', 'Fn_03_00', 'Boletos e remessas', 0),
    (1, 'ADMIN', 'Fn_06_00', 'Contratos', 0),
    (1, 'ADMIN', 'Fn_15_00', 'Relatório vendas por produto', 0),
    (1, 'ADMIN', 'Fn_18_00', 'Carnês', 0),
    (1, 'ADMIN', 'Fn_19_00', 'PDV', 0),
    (1, 'ADMIN', 'Fn_24_00', 'Boletos Banco do Brasil', 0),
    (1, 'ADMIN', 'Fn_24_10', 'Envio de boletos', 0),
    (1, 'ADMIN', 'Fi_19_00', 'Parâmetros financeiros de clientes', 0),
    (1, 'ADMIN', 'Fi_06_00', 'Lançamentos de caixa', 0),
    (1, 'ADMIN', 'Fa_16_00', 'Fechamento de caixa', 0),
    (1, 'ADMIN', 'Nt_02_00', 'CF-e', 22),
    (1, 'ADMIN', 'Nt_08_00', 'NFC-e', 0);

-- Screens add their rows above this line.
-- Serial columns continue after the ids given above.
DO $$
DECLARE r record;
BEGIN
    FOR r IN SELECT c.table_name, c.column_name, pg_get_serial_sequence(c.table_name, c.column_name) AS seq
             FROM information_schema.columns c
             WHERE c.table_schema = 'public' AND pg_get_serial_sequence(c.table_name, c.column_name) IS NOT NULL
    LOOP
        EXECUTE format('SELECT setval(%L, COALESCE((SELECT max(%I) FROM %I), 0) + 1, false)', r.seq, r.column_name, r.table_name);
    END LOOP;
END $$;
